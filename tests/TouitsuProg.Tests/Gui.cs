// Test helper: runs the program's forms on one UI thread, in a scratch copy of the working
// folder, and answers its modal message boxes and dialogs from a WinForms timer.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TouitsuProg.Tests
{
    /// <summary>
    /// Members that touch controls must run on the thread started below, which tests reach through
    /// Run or Session; Scratch and Settings only touch files and run on the test thread.
    /// </summary>
    public static class Gui
    {
        /// <summary>
        /// Instance, static, public and non-public together, so Call and SetField reach protected
        /// handlers such as OnDoubleClick and private fields.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;
        /// <summary>
        /// The one UI thread drains this queue in order, so forms made in one Run stay usable in
        /// the next; the queue is static, so every test in the process shares that thread.
        /// </summary>
        static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        static Gui()
        {
            // The thread blocks on the empty queue and runs each posted action to its end before
            // taking the next.
            Thread ui = new Thread(() => { foreach (Action a in work.GetConsumingEnumerable()) a(); });
            // WinForms windows and the common dialogs need a single-threaded apartment, and this
            // must be set before Start.
            ui.SetApartmentState(ApartmentState.STA);
            // A background thread does not keep the test process alive while it still waits on the
            // queue.
            ui.IsBackground = true;
            ui.Start();
        }

        /// <summary>Runs the action on the UI thread and rethrows what it throws.</summary>
        public static void Run(Action action)
        {
            Exception error = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            // The exception is caught here instead of ending the UI thread; done is set in
            // finally, so the wait below also ends when the action throws.
            work.Add(() => { try { action(); } catch (Exception e) { error = e; } finally { done.Set(); } });
            // If a modal window is never answered, the action never returns: the caller gets a
            // TimeoutException while the UI thread stays blocked, so later actions wait behind it.
            if (!done.Wait(TimeSpan.FromMinutes(2))) throw new TimeoutException("UI thread hung");
            // Capture(...).Throw keeps the original stack trace, so a failed Assert inside the
            // action shows where it failed.
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>A fresh copy of the build output's working files; it becomes the current folder.</summary>
        public static string Scratch(Action<string> prepare = null)
        {
            // Trimming the trailing separator makes app.Length + 1 skip exactly one separator:
            // with app "C:\out", the file "C:\out\sample\HEADER.CSV" gives rel
            // "sample\HEADER.CSV".
            string app = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
            // "N" formats the Guid as 32 hex digits without hyphens, so each call gets a new
            // folder; nothing here deletes it.
            string dir = Path.Combine(Path.GetTempPath(), "touitsu-" + Guid.NewGuid().ToString("N"));
            foreach (string f in Directory.GetFiles(app, "*", SearchOption.AllDirectories))
            {
                string rel = f.Substring(app.Length + 1);
                // Binaries, symbols and config files stay in the build folder and every other file
                // is copied, such as stislsinit.xml and the sample folder; this is why Job27
                // copies iexplore.exe itself.
                if (rel.EndsWith(".dll") || rel.EndsWith(".exe") || rel.EndsWith(".pdb") || rel.EndsWith(".json") || rel.EndsWith(".config")) continue;
                // GetFiles lists files only, so each file's folder is created before the copy.
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(dir, rel)));
                File.Copy(f, Path.Combine(dir, rel));
            }
            // prepare runs before the folder becomes current and before any form exists, so a
            // settings change it makes is read when Main starts.
            if (prepare != null) prepare(dir);
            // The current folder is process-wide, so relative paths such as the spool file of
            // StiGdiPrt land in this copy; this is one reason test parallelization is turned off
            // above.
            Directory.SetCurrentDirectory(dir);
            return dir;
        }

        /// <summary>Builds Main as Program does and shows it (call on the UI thread).</summary>
        public static Main Start(params string[] args)
        {
            Main main = new Main(args);
            main.Show();
            // Lets Load and the new form's other queued messages run before the test reads its
            // controls.
            Application.DoEvents();
            return main;
        }

        /// <summary>Starts Main with the args inside an Answers scope and runs the job on it.</summary>
        public static void Session(Action<Main, Answers> job, params string[] args)
        {
            Run(() =>
            {
                // Answers is created before Main, so its timer is already running for modal
                // windows that Main opens while starting (Job02).
                using (Answers answers = new Answers())
                {
                    Main main = Start(args);
                    // main is disposed even when the job throws, and Answers after it on leaving
                    // the using block, so no form or timer carries over into the next session.
                    try { job(main, answers); }
                    finally { main.Dispose(); }
                }
            });
        }

        /// <summary>
        /// Depth first, each parent before its children; root itself is never yielded.
        /// </summary>
        public static IEnumerable<T> All<T>(Control root) where T : Control
        {
            foreach (Control c in root.Controls)
            {
                if (c is T) yield return (T)c;
                foreach (T d in All<T>(c)) yield return d;
            }
        }

        /// <summary>
        /// Splices text instead of parsing XML, so only the first &lt;element&gt;…&lt;/element&gt;
        /// pair is replaced. For "datadir", a is the index of "&lt;datadir&gt;" plus 7 + 2, just
        /// past its '&gt;'. If the element is absent, b is -1 and Substring throws.
        /// </summary>
        public static void Settings(string dir, string element, string value)
        {
            string fn = Path.Combine(dir, "stislsinit.xml");
            string xml = File.ReadAllText(fn);
            int a = xml.IndexOf("<" + element + ">") + element.Length + 2;
            int b = xml.IndexOf("</" + element + ">");
            File.WriteAllText(fn, xml.Substring(0, a) + value + xml.Substring(b));
        }

        public static T Get<T>(Control root, string name) where T : Control
        {
            // Searches all nested controls. Single throws when the name is missing or used twice,
            // so where names repeat the lookup is scoped to a panel, as JobTests does with
            // HeaderPanel.
            return (T)root.Controls.Find(name, true).Single();
        }

        public static void Click(Control root, string name)
        {
            Button b = Get<Button>(root, name);
            // PerformClick does nothing when CanSelect is false, as for a disabled or hidden
            // button, so this assert turns a silent no-op into a failure.
            Assert.True(b.CanSelect, name + " cannot be clicked");
            b.PerformClick();
            // A click that opens a modal window returns only after Answers closes it; DoEvents
            // then runs what the click left queued.
            Application.DoEvents();
        }

        /// <summary>Selects the tab page that holds the named control, as a user would.</summary>
        public static void Tab(Main main, string text)
        {
            TabControl tc = Get<TabControl>(main, "NyuryokuTabControl");
            // Setting SelectedTab raises the same selection events as a user's click; Single
            // throws unless exactly one page has that text.
            tc.SelectedTab = tc.TabPages.Cast<TabPage>().Single(p => p.Text == text);
            Application.DoEvents();
        }

        /// <summary>The detail rows, top to bottom.</summary>
        public static W5101ChumonMeisai[] Rows(Main main)
        {
            // Rows sit directly on tabPage1, and Controls order need not match screen order, so
            // they are sorted by Top and row 0 is the top row.
            return Get<TabPage>(main, "tabPage1").Controls.OfType<W5101ChumonMeisai>().OrderBy(r => r.Top).ToArray();
        }

        public static object Call(object target, string method, params object[] args)
        {
            // GetMethod looks up the name alone: a missing name gives null and a
            // NullReferenceException, an overloaded one an AmbiguousMatchException. The catch
            // unwraps TargetInvocationException so the caller sees the method's own exception; the
            // bare throw after it is never reached.
            try { return target.GetType().GetMethod(method, Any).Invoke(target, args); }
            catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
        }

        public static void SetField(object target, string field, object value)
        {
            // GetField looks on the runtime type, so a private field declared only in a base class
            // is not found with these flags, and a missing field ends in a NullReferenceException.
            target.GetType().GetField(field, Any).SetValue(target, value);
        }
    }

    /// <summary>
    /// Answers modal forms while it lives: message boxes take the first DialogResult reply (else
    /// OK) and their texts are kept in Messages; file and folder dialogs take the first string
    /// reply (a path; none cancels); any other dialog takes the first Action&lt;Form&gt; reply.
    /// </summary>
    public sealed class Answers : IDisposable
    {
        /// <summary>
        /// Used to read private fields of the message box and dialog host classes below; those
        /// names are not public API.
        /// </summary>
        const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
        /// <summary>
        /// Text of each message box answered, in order; tests compare it with the program's
        /// wording.
        /// </summary>
        public readonly List<string> Messages = new List<string>();
        /// <summary>
        /// Type name of each other modal window answered: the owner dialog's type for file and
        /// folder dialogs, otherwise the form's own type.
        /// </summary>
        public readonly List<string> Dialogs = new List<string>();
        /// <summary>
        /// Pending replies of any type. Take removes the first one of the wanted type, so replies
        /// of different types can be given in any order.
        /// </summary>
        readonly List<object> replies;
        /// <summary>
        /// Forms already answered, so a dialog still open on a later tick is not answered twice.
        /// </summary>
        readonly HashSet<Form> seen = new HashSet<Form>();
        /// <summary>
        /// A WinForms Timer ticks on the thread that owns it, even inside a modal ShowDialog loop,
        /// so it answers dialogs while the test code is blocked in the call that opened them; it
        /// must be created on the UI thread, as Session does.
        /// </summary>
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

        public Answers(params object[] replies)
        {
            // Copied into a list so Reply can append to it later.
            this.replies = replies.ToList();
            timer.Tick += Tick;
            timer.Start();
        }

        public void Reply(params object[] more)
        {
            // Appended behind the replies not yet used.
            replies.AddRange(more);
        }

        /// <summary>
        /// Example: with replies [path, DialogResult.Cancel], a message box takes Cancel and leaves
        /// the path for the next file dialog, as Job10 relies on. When no reply of type T is left,
        /// nothing is removed and otherwise is returned.
        /// </summary>
        T Take<T>(T otherwise)
        {
            object r = replies.FirstOrDefault(x => x is T);
            if (r == null) return otherwise;
            replies.Remove(r);
            return (T)r;
        }

        void Tick(object sender, EventArgs e)
        {
            // ToList snapshots the open forms, because answering can close them during the loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                // Main and other modeless forms are skipped; seen.Add is false for a form answered
                // on an earlier tick.
                if (!f.Modal || !seen.Add(f)) continue;
                // A copy per iteration for the lambdas posted below.
                Form form = f;
                // Matched by type name because these host classes are not public.
                if (f.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add((string)f.GetType().GetField("msgbox_text", Private).GetValue(f));
                    // A message box gets OK when no DialogResult reply is left.
                    DialogResult result = Take(DialogResult.OK);
                    // BeginInvoke posts the change to run after this tick, inside the dialog's own
                    // loop; setting DialogResult on a modal form closes it.
                    f.BeginInvoke((Action)(() => form.DialogResult = result));
                }
                else if (f.GetType().Name == "DialogForm")
                {
                    // The host form keeps in this field the FileDialog or FolderBrowserDialog it
                    // shows; AnswerCommon decides by that object's type.
                    object owner = f.GetType().GetField("owner", Private).GetValue(f);
                    // With no string reply left this is null, which AnswerCommon turns into
                    // Cancel.
                    string path = Take<string>(null);
                    Dialogs.Add(owner.GetType().Name);
                    f.BeginInvoke((Action)(() => AnswerCommon(form, owner, path)));
                }
                else
                {
                    Dialogs.Add(f.GetType().Name);
                    // A dialog with no Action<Form> reply waiting is cancelled.
                    Action<Form> act = Take<Action<Form>>(x => x.DialogResult = DialogResult.Cancel);
                    f.BeginInvoke((Action)(() => act(form)));
                }
            }
        }

        /// <summary>
        /// A file dialog gets the path typed into its name box and its own open/save handler run,
        /// so it checks the path and closes as on a user's click; a folder dialog gets the path
        /// stored and closes with OK.
        /// </summary>
        static void AnswerCommon(Form form, object owner, string path)
        {
            if (path == null)
            {
                form.DialogResult = DialogResult.Cancel;
            }
            else if (owner is FileDialog)
            {
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Private).GetValue(owner)).Text = path;
                // DialogResult is not set here; closing is left to the invoked handler.
                typeof(FileDialog).GetMethod("OnClickOpenSaveButton", Private).Invoke(owner, new object[] { null, EventArgs.Empty });
            }
            else
            {
                // The path goes into the dialog's private field before the form closes with OK.
                typeof(FolderBrowserDialog).GetField("selectedPath", Private).SetValue(owner, path);
                form.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Once the timer stops, later modal windows go unanswered; replies still unused are
        /// dropped without a check.
        /// </summary>
        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }
}
