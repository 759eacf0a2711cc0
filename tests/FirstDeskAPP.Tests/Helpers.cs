/*
 * Shared machinery for the UI tests: each test body runs on its own STA thread after the database
 * is dropped and rebuilt. Screens are opened through the main Domain window's menu, the way a user
 * opens them. Controls are reached by their field names through reflection, and clicks go through
 * PerformClick or the grid's protected On methods. A WinForms timer answers modal forms while a
 * click runs. Data adds rows through the model classes, so a test starts from known rows. All
 * tests share one database, so parallel test runs are switched off.
 */
using System;
using System.Data.SQLite;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Dapper;
using FirstDeskAPP.Interfaces;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FirstDeskAPP.Tests
{
    /// <summary>
    /// Test helpers: a fresh database from the shipped schema, and forms driven the way a user
    /// drives them, on one STA thread per test.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// Drops every table listed in sqlite_master, then lets the application's own start-up code
        /// build the schema again, so each test starts from the same tables whatever earlier tests
        /// wrote.
        /// </summary>
        public static void ResetDatabase()
        {
            using (var cnn = new SQLiteConnection(SqliteDataAccess.LoadConnectionString("fensalix-connstring")))
            {
                cnn.Open();
                // Foreign keys are turned off on this connection so tables can be dropped in
                // whatever order sqlite_master lists them, without a referencing table blocking
                // its parent.
                cnn.Execute("PRAGMA foreign_keys = OFF");
                // ToList reads every name before the first drop runs, so no reader is still open
                // over sqlite_master while the schema changes.
                foreach (string table in cnn.Query<string>("select name from sqlite_master where type='table'").ToList())
                    cnn.Execute("drop table [" + table + "]");
            }
            // Runs after the using block has closed the connection above.
            Program.CreateDatabase();
        }

        /// <summary>Runs body on an STA thread against a fresh database, then closes every form.</summary>
        public static void Run(Action body)
        {
            // The lambda captures this variable because an exception cannot cross threads by
            // itself; it is stored here and rethrown on the caller's thread after Join.
            Exception error = null;
            var thread = new Thread(() =>
            {
                try
                {
                    // The reset runs inside the thread, so a failure there is reported the same
                    // way as a failure of the body.
                    ResetDatabase();
                    body();
                }
                catch (Exception e)
                {
                    error = e;
                }
                finally
                {
                    // Forms are disposed even when the body throws, so windows from one test never
                    // appear in OpenForms during the next. ToList copies the collection first
                    // because disposing a form removes it from OpenForms.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        f.Dispose();
                }
            });
            // WinForms needs a single-threaded apartment, and the apartment can only be set before
            // Start.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            // The wrapper keeps the thread's exception, with its stack trace, as InnerException
            // while the test fails on the runner's thread.
            if (error != null)
                throw new Exception(error.Message, error);
        }

        /// <summary>Starts the main window as Program.Main does and opens a screen from its side menu.</summary>
        public static T OpenFromMenu<T>(string menuItem) where T : Form
        {
            // The menu handlers belong to Domain, so it is shown first; DoEvents lets its load and
            // layout messages run before the click.
            var main = new Domain();
            main.Show();
            Application.DoEvents();
            Get<ToolStripMenuItem>(main, menuItem).PerformClick();
            Application.DoEvents();
            // The screen is taken as the last form of type T in OpenForms, so an older instance
            // still open would not be returned.
            return Application.OpenForms.OfType<T>().Last();
        }

        /// <summary>
        /// Reads a field by its declared name, public or not, so tests can reach designer-made
        /// controls. The assert makes a renamed control fail at once, not with a later null
        /// reference.
        /// </summary>
        public static T Get<T>(object form, string field)
        {
            var info = form.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            Assert.NotNull(info);
            return (T)info.GetValue(form);
        }

        /// <summary>Runs act while answering every message box or modal dialog it opens.</summary>
        public static void Answering(DialogResult answer, Action act, Action<Form> onDialog = null)
        {
            // This timer ticks on the same UI thread, so it only runs while act sits in a loop
            // that pumps messages, such as ShowDialog. Every 100 ms it sets DialogResult on each
            // form whose Modal is true, which closes that form.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    // onDialog sees the dialog before it closes, while its controls still hold
                    // their values.
                    onDialog?.Invoke(f);
                    f.DialogResult = answer;
                }
            };
            timer.Start();
            // The timer is stopped and disposed even when act throws, so it cannot answer dialogs
            // of a later step.
            try { act(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        /// <summary>
        /// Every modal form the click opens is answered Yes, so a save or delete that asks for
        /// confirmation goes ahead.
        /// </summary>
        public static void Click(Button b)
        {
            Answering(DialogResult.Yes, b.PerformClick);
        }

        /// <summary>A user's click on a grid cell, which raises CellMouseClick.</summary>
        public static void ClickRow(DataGridView grid, int row, int column = 0)
        {
            // Selection and CurrentCell are set first because a handler may read the selected row
            // or current cell instead of the event arguments. The first visible cell is used
            // because a hidden cell cannot be made current.
            grid.Rows[row].Selected = true;
            grid.CurrentCell = grid.Rows[row].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            // column goes into the event arguments; the mouse position stays at zero.
            var args = new DataGridViewCellMouseEventArgs(column, row, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            // OnCellMouseClick is protected, so it is invoked by reflection; this raises
            // CellMouseClick with these arguments.
            typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { args });
        }

        /// <summary>A click on a button cell, which raises CellContentClick.</summary>
        public static void ClickCellContent(DataGridView grid, int row, string column)
        {
            // The column index is looked up by name, so the call follows the designer's column
            // order.
            var args = new DataGridViewCellEventArgs(grid.Columns[column].Index, row);
            typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { args });
        }

        public static object[] Column(DataGridView grid, string column)
        {
            // Gives one value per row in display order, null for an empty cell; an empty grid
            // gives an empty array, which Assert.Empty accepts.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value).ToArray();
        }
    }

    /// <summary>Rows entered through the models, as the screens enter them.</summary>
    static class Data
    {
        public static int Program(int tier, string name)
        {
            // Returns the id insertProg gives back; the code is built from the name, so two
            // programmes with the same name would share a code.
            return ProgramModel.insertProg(new ProgramModel { programName = name, progCode = name + "-code", tierID = tier, Spec = "Spec", progAim = "Aim" });
        }

        public static int Plo(int program, string serial, string name)
        {
            PLOModel.insertPlos(new PLOModel { programID = program, serialPlo = serial, PloName = name });
            // The id is read back as the last PLO that retrievePlos lists for the programme, so
            // this relies on the newest one coming last.
            return new PLOModel().retrievePlos(program).Last().PloID;
        }

        public static int Course(int tier, int program, string name)
        {
            return CourseModel.insertCourse(new CourseModel { courseName = name, courseCode = name + "-code", tierID = tier, programID = program, teachingHr = 30, coursePre = "None", courseAim = "Aim" });
        }

        public static int Link(int course, int domain, params int[] areas)
        {
            // The domain number is passed as both the second and third argument, so Link(course,
            // 2, ...) makes the same link as new ManagecourseModel(course, 2, 2) in the tests.
            var mc = new ManagecourseModel(course, domain, domain);
            int id = ManagecourseModel.insertManagecr(mc);
            // The area ids are wrapped as FocusArea objects and attached to the link id just
            // returned.
            ManagecourseModel.insertMarea(areas.Select(a => new FocusArea { focusareaID = a }).ToList(), id);
            return id;
        }

        public static int Clo(int mc, int loa, int ploID, string name)
        {
            // verbID is derived from the level: loa 1 gives verb 1 and loa 3 gives verb 5.
            return CLOModel.insertClo(new CLOModel { mcID = mc, loaID = loa, verbID = 2 * loa - 1, ploID = ploID, CloName = name, Assesment = "Exam" });
        }
    }
}
