using System.Reflection;
using System.Runtime.InteropServices;

// The forms share one display connection: the tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace WMatch.Tests
{
    /// <summary>
    /// The form as Program creates it, shown so that Load runs, with a Source and a Target folder
    /// made for the test. Message boxes are read and answered as a user would, from a timer that
    /// ticks inside their modal loop.
    /// </summary>
    public class Harness : IDisposable
    {
        public readonly frmWMatch Form = new frmWMatch();
        public readonly string Root = Path.Combine(Path.GetTempPath(), "wmatch-" + Guid.NewGuid().ToString("N"));
        public readonly List<string> Messages = new List<string>();
        public readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 20 };
        readonly HashSet<Form> answered = new HashSet<Form>();

        public static readonly string Stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "stubs"));

        /// <summary>As the start command does, the stand-ins come first on PATH.</summary>
        static Harness() => Environment.SetEnvironmentVariable("PATH", Stubs + ":" + Environment.GetEnvironmentVariable("PATH"));

        public Harness()
        {
            Directory.CreateDirectory(Source);
            Directory.CreateDirectory(Target);
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox") && answered.Add(f)).ToList())
                {
                    Messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.DialogResult = Answers.Count > 0 ? Answers.Dequeue() : DialogResult.OK;
                }
            };
            timer.Start();
            Form.Show();
        }

        public string Source => Path.Combine(Root, "src");
        public string Target => Path.Combine(Root, "dst");
        public DataGridView Grid => Field<DataGridView>("grdFiles");
        public TextBox From => Field<TextBox>("txtCopyFrom");
        public TextBox To => Field<TextBox>("txtCopyTo");

        public T Field<T>(string name) => (T)typeof(frmWMatch).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);

        /// <summary>Runs a private handler of the form as the designer wires it.</summary>
        public void Call(string handler, EventArgs e = null) => Call(Form, handler, e);

        public static void Call(frmWMatch form, string handler, EventArgs e = null) =>
            typeof(frmWMatch).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, e ?? EventArgs.Empty });

        /// <summary>Points both boxes at the test's folders and runs Compare.</summary>
        public void Compare(bool folders = false)
        {
            Field<RadioButton>(folders ? "rdoFolders" : "rdoFiles").Checked = true;
            From.Text = Source;
            To.Text = Target;
            Call("btnCompare_Click");
        }

        public static string Write(string folder, string name, string text, DateTime? time = null)
        {
            string path = Path.Combine(folder, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
            File.SetLastWriteTime(path, time ?? new DateTime(2024, 1, 1, 12, 0, 0));
            return path;
        }

        /// <summary>Selects the cell as a mouse click does and runs the grid's click handler.</summary>
        public void ClickCell(int col, int row)
        {
            Grid.ClearSelection();
            Grid[col, row].Selected = true;
            Call("grdFiles_CellMouseClick", new DataGridViewCellMouseEventArgs(col, row, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
        }

        public void Select(params string[] names)
        {
            Grid.ClearSelection();
            foreach (string name in names)
                Grid.Rows[Row(name)].Selected = true;
        }

        /// <summary>The row that holds the name on either side.</summary>
        public int Row(string name) => Enumerable.Range(0, Grid.RowCount).First(r => Cell(0, r) == name || Cell(3, r) == name);

        public string Cell(int col, int row) => Convert.ToString(Grid[col, row].Value);


        [DllImport("libc")] static extern int dup(int fd);
        [DllImport("libc")] static extern int dup2(int fd, int fd2);
        [DllImport("libc")] static extern int close(int fd);

        /// <summary>
        /// Runs the action with this process's standard output going to a file, and returns what the
        /// programs it started wrote there, waiting up to five seconds for them.
        /// </summary>
        public string Output(Action action)
        {
            string log = Path.Combine(Root, "output.txt");
            using (FileStream file = File.Create(log))
            {
                int saved = dup(1);
                dup2((int)file.SafeFileHandle.DangerousGetHandle(), 1);
                try { action(); }
                finally { dup2(saved, 1); close(saved); }
            }
            for (int i = 0; i < 100 && new FileInfo(log).Length == 0; i++)
                Thread.Sleep(50);
            Thread.Sleep(100);
            return File.ReadAllText(log);
        }

        public void Dispose()
        {
            timer.Dispose();
            Form.Dispose();
            Directory.Delete(Root, true);
        }
    }
}
