/*
 * Builds a Windows Forms dialog that shows one labelled entry for each library editor (text,
 * number, date and a choice list) and a grid with two rows. Main sets the Lithuanian culture,
 * creates the dialog and, when a file name is passed, starts a timer that takes screenshots and
 * then ends the application. The Choice subclass lets that timer open the drop-down list from
 * outside the control. After the dialog closes, the chosen role's value and text are written to
 * the console.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Prineren.Library;
using TextBox = Prineren.Library.TextBox;

namespace Example
{
    /// <summary>
    /// Opens a dialog with an entry for each kind of editor and a grid. With a file name as the
    /// argument it saves a screenshot there after two seconds, then another with the choice list
    /// open, and closes.
    /// </summary>
    internal class ExampleDialog : DialogForm
    {
        /// <summary>
        /// Exposes the protected DropDownButton_Click, so Main's timer can open the list as a
        /// button click would.
        /// </summary>
        private class Choice : ComboBox<int?>
        {
            /// <summary>
            /// Width 0 hides the Id column, so the Name column, 20 characters wide, is the shown
            /// text and the only list column.
            /// </summary>
            public Choice(DataTable table) : base(new[] { 0, 20 }, table) { }
            public void Open() => DropDownButton_Click(this, EventArgs.Empty);
        }

        private readonly Choice choice;

        public ExampleDialog() : base("Pavyzdys", "Įrašymas")
        {
            SuspendLayout();
            var roles = new DataTable();
            roles.Columns.Add("Id", typeof(int));
            roles.Columns.Add("Name", typeof(string));
            roles.Rows.Add(1, "Administratorius");
            roles.Rows.Add(2, "Auditorius");
            roles.Rows.Add(3, "Stebėtojas");

            Controls.Add(new Entry("Pavadinimas", new TextBox(30) { Value = "UAB „Ąžuolas“" }));
            var amount = new NumericBox();
            amount.SetDigits(10, 2);
            amount.Value = 1234.5m;
            Controls.Add(new Entry("Suma", amount));
            Controls.Add(new Entry("Data", new DateBox { Value = new DateTime(2026, 12, 13) }));
            // Value 2 matches the row whose first cell is 2, so the box shows "Auditorius".
            Controls.Add(new Entry("Rolė", choice = new Choice(roles) { Value = 2 }));

            var grid = new Grid(null);
            grid.Columns.Add(new GridColumn("Kodas", "Code", 6, HorizontalAlignment.Left));
            grid.Columns.Add(new GridColumn("Pavadinimas", "Name", 25, HorizontalAlignment.Left));
            grid.Columns.Add(new GridColumn("Suma", "Amount", 10, HorizontalAlignment.Right));
            grid.MinVisibleRowCount = 4;
            var rows = new DataTable();
            rows.Columns.Add("Code", typeof(string));
            rows.Columns.Add("Name", typeof(string));
            rows.Columns.Add("Amount", typeof(decimal));
            rows.Rows.Add("A1", "Pirmoji byla", 100.25m);
            rows.Rows.Add("B2", "Antroji byla", 2000m);
            grid.DataSource = rows;
            Controls.Add(grid);
            ResumeLayout();
        }

        [STAThread]
        private static void Main(string[] args)
        {
            // The culture is set before any control is created.
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo("lt-LT");
            Application.EnableVisualStyles();
            var dialog = new ExampleDialog();
            if (args.Length > 0)
            {
                var timer = new System.Windows.Forms.Timer { Interval = 2000 };
                var step = 0;
                // The first tick turns "shot.png" into "shot-0.png" and opens the list. The second
                // tick saves "shot-1.png", stops the timer and exits. A name without ".png" is
                // used unchanged for both shots.
                timer.Tick += (sender, e) =>
                {
                    Shoot(args[0].Replace(".png", "-" + step + ".png"));
                    if (step++ == 0)
                        dialog.choice.Open();
                    else
                    {
                        timer.Stop();
                        Application.Exit();
                    }
                };
                timer.Start();
            }
            Console.WriteLine("Icons.Prineren: {0}", Icons.Prineren.Size);
            // This blocks until the dialog closes or Application.Exit ends the message loop. Only
            // then is the role printed.
            dialog.ShowDialog();
            Console.WriteLine("Rolė: {0} = {1}", dialog.choice.Value, dialog.choice.Text);
        }

        private static void Shoot(string fileName)
        {
            // The whole primary screen is captured, not just the dialog, at its full pixel size.
            var screen = Screen.PrimaryScreen.Bounds;
            using var bitmap = new Bitmap(screen.Width, screen.Height);
            using (var graphics = Graphics.FromImage(bitmap))
                graphics.CopyFromScreen(screen.Location, Point.Empty, screen.Size);
            bitmap.Save(fileName, ImageFormat.Png);
            Console.WriteLine("Saved {0}", fileName);
        }
    }
}
