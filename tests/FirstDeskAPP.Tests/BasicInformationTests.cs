/*
 * xUnit tests that drive the Domains and Focus Areas screens and their dialogs against seeded rows
 * named after their tier, domain and level, such as Domain 1A or Level 1A1. Each test runs its
 * body inside Ui.Run and finds controls and columns by their designer names, so renaming one
 * breaks the lookup. The last two tests call DomainModel and FoAreaLoaModel directly to pin their
 * return codes: an id or a row count on success, and -1 when the call is refused.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using FirstDeskAPP.Interfaces;
using FirstDeskAPP.UserForms;
using Xunit;

namespace FirstDeskAPP.Tests
{
    /// <summary>The Domains and Focus Areas screens over the placeholder data, and their dialogs.</summary>
    public class BasicInformationTests
    {
        [Fact]
        public void Domains_screen_shows_a_tiers_domains_and_a_domains_levels()
        {
            Ui.Run(() =>
            {
                var main = new Domain();
                main.Show();
                var domains = Ui.Get<DataGridView>(main, "gv_domain");
                var loas = Ui.Get<DataGridView>(main, "gv_loa");
                // With no tier picked, the screen is expected to open on the first tier's domains.
                Assert.Equal(new object[] { "Domain 1A", "Domain 1B" }, Ui.Column(domains, "domainNameDataGridViewTextBoxColumn"));

                // Clicking the second domain reveals the level grid, filled with that domain's
                // levels only.
                Ui.ClickRow(domains, 1);
                Assert.True(loas.Visible);
                Assert.Equal(new object[] { "Level 1B1", "Level 1B2" }, Ui.Column(loas, "loaNameDataGridViewTextBoxColumn1"));

                var tier = Ui.Get<ComboBox>(main, "ddl_tier");
                // Focus is given before the index changes, as a user's pick would be. The domain
                // grid must then reload for tier 2 while the level grid hides again.
                tier.Focus();
                tier.SelectedIndex = 1;
                Assert.Equal(new object[] { "Domain 2A", "Domain 2B" }, Ui.Column(domains, "domainNameDataGridViewTextBoxColumn"));
                Assert.False(loas.Visible);
            });
        }

        [Fact]
        public void Action_verbs_button_lists_that_levels_verbs()
        {
            Ui.Run(() =>
            {
                var main = new Domain();
                main.Show();
                var loas = Ui.Get<DataGridView>(main, "gv_loa");
                Ui.ClickRow(Ui.Get<DataGridView>(main, "gv_domain"), 0);
                var seen = new List<string>();
                for (int row = 0; row < 2; row++)
                {
                    // Each pass clicks the details cell of one level row and reads the dialog
                    // while it is open. The dialog is then answered with OK so the loop can go on.
                    Ui.Answering(DialogResult.OK, () => Ui.ClickCellContent(loas, row, "details"), dialog =>
                    {
                        seen.Add(Ui.Get<Label>(dialog, "lblLoa").Text + ": " + string.Join(",", Ui.Column(Ui.Get<DataGridView>(dialog, "gv_verb"), "verbName")));
                    });
                }
                // Distinct keeps one entry per level in first-seen order, so the check still holds
                // if the callback sees the same dialog more than once.
                Assert.Equal(new[] { "Level 1A1: Verb 1A1a,Verb 1A1b", "Level 1A2: Verb 1A2a,Verb 1A2b" }, seen.Distinct());
            });
        }

        [Fact]
        public void Help_entries_open_a_window_titled_with_the_file()
        {
            Ui.Run(() =>
            {
                // The sorted file names must equal the sorted pdfform titles. The Files folder
                // must therefore hold exactly the files that these three menu items open.
                var files = Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Files")).Select(Path.GetFileName).OrderBy(n => n);
                var items = new[] { "gMPBOKToolStripMenuItem", "userManualToolStripMenuItem", "exampleForUsingCBAToolStripMenuItem" };
                foreach (Form screen in new Form[] { new Domain(), new FocusGroup_form() })
                {
                    screen.Show();
                    foreach (var item in items)
                        Ui.Get<ToolStripMenuItem>(screen, item).PerformClick();
                    Assert.Equal(files, Application.OpenForms.OfType<pdfform>().Select(f => f.Text).OrderBy(n => n));
                    // ToList copies the forms first, because closing a form takes it out of
                    // OpenForms while it is being enumerated.
                    foreach (var f in Application.OpenForms.OfType<pdfform>().ToList())
                        f.Close();
                }
            });
        }

        [Fact]
        public void Focus_areas_screen_ticks_the_levels_linked_to_the_selected_area()
        {
            Ui.Run(() =>
            {
                // Adds a third tier with no domains, so that picking index 2 later must leave the
                // focus group grid empty.
                using (var cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring")))
                    cnn.Execute("insert into Tier (tierName) values ('Tier 3')");
                var form = Ui.OpenFromMenu<FocusGroup_form>("levelsOfFocusAreasToolStripMenuItem");
                var groups = Ui.Get<DataGridView>(form, "gv_focusgroup");
                var areas = Ui.Get<DataGridView>(form, "gv_focusarea");
                var loas = Ui.Get<CheckedListBox>(form, "ddl_loa");
                Assert.Equal(new object[] { "Focus Group 1A" }, Ui.Column(groups, "focusNameDataGridViewTextBoxColumn"));

                // Selecting the group lists its areas, and the first area becomes current, so only
                // its linked level is ticked.
                Ui.ClickRow(groups, 0, 1);
                Assert.Equal(new object[] { "Focus Area 1A1", "Focus Area 1A2" }, Ui.Column(areas, "focusareaNameDataGridViewTextBoxColumn"));
                Assert.Equal(new[] { "Level 1A1" }, loas.CheckedItems.Cast<LoaModel>().Select(l => l.loaName));

                // Moving the current cell to the second area re-ticks the list for that area:
                // Level 1A2 replaces Level 1A1.
                areas.CurrentCell = areas.Rows[1].Cells["focusareaNameDataGridViewTextBoxColumn"];
                Assert.Equal(new[] { "Level 1A2" }, loas.CheckedItems.Cast<LoaModel>().Select(l => l.loaName));

                var dom = Ui.Get<ComboBox>(form, "ddl_dom");
                dom.Focus();
                dom.SelectedIndex = 1;
                Assert.Equal(new object[] { "Focus Group 1B" }, Ui.Column(groups, "focusNameDataGridViewTextBoxColumn"));

                var tier = Ui.Get<ComboBox>(form, "ddl_tier");
                tier.Focus();
                tier.SelectedIndex = 2;
                Assert.Empty(Ui.Column(groups, "focusNameDataGridViewTextBoxColumn"));

                // The menu item must show a Domain screen and hide this one.
                Ui.Get<ToolStripMenuItem>(form, "levelsOfDomainsToolStripMenuItem").PerformClick();
                Assert.True(Application.OpenForms.OfType<Domain>().Last().Visible);
                Assert.False(form.Visible);
            });
        }

        [Fact]
        public void Deleting_a_domain_that_levels_still_use_fails_and_keeps_it()
        {
            Ui.Run(() =>
            {
                // Domain 1 still has levels, so deleteDomain returns -1 and tier 1 still counts
                // two domains.
                var used = new DomainModel { domainID = 1 };
                Assert.Equal(-1, used.deleteDomain(used));
                Assert.Equal(2, new DomainModel { tierID = 1 }.retrieveDomainTier(null).Count);

                var added = new DomainModel { domainName = "New", tierID = 1 };
                // insertDomain returns the new id and also writes it back to the model. Because no
                // level uses the new domain, its delete returns 1.
                int id = DomainModel.insertDomain(added);
                Assert.Equal(id, added.domainID);
                Assert.Equal(1, added.deleteDomain(added));
            });
        }

        [Fact]
        public void Linking_levels_to_an_area_replaces_its_links()
        {
            Ui.Run(() =>
            {
                // Each call replaces the area's links and returns the number inserted. After 2 and
                // then 1, only level 2 is left.
                Assert.Equal(2, FoAreaLoaModel.insertLoas(new List<LoaModel> { new LoaModel { loaID = 1 }, new LoaModel { loaID = 2 } }, 1));
                Assert.Equal(1, FoAreaLoaModel.insertLoas(new List<LoaModel> { new LoaModel { loaID = 2 } }, 1));
                Assert.Equal(new[] { 2 }, new FoAreaLoaModel().retrieveFoAreaLoa(1).Select(l => l.loaID));
                // The unknown level 99 makes the whole call return -1, and the earlier link to
                // level 2 survives.
                Assert.Equal(-1, FoAreaLoaModel.insertLoas(new List<LoaModel> { new LoaModel { loaID = 1 }, new LoaModel { loaID = 99 } }, 1));
                Assert.Equal(new[] { 2 }, new FoAreaLoaModel().retrieveFoAreaLoa(1).Select(l => l.loaID));
            });
        }
    }
}
