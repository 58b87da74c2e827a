/*
 * Gives the tests a live main window and reflection access to its non-public fields and handlers,
 * so each test drives the window through the same handler methods its controls are wired to.
 * NewForm sets the static _disableThreads flag before building and showing the form. Open puts the
 * file name into the open dialog, then calls the open worker's DoWork and RunWorkerCompleted
 * handlers in that order on the calling thread. OpenSample writes Project and Op1's attachment
 * into a fresh temp folder and opens it. Parallel runs are turned off for the assembly because
 * _disableThreads and OpenedLog are static state shared by every test, and SaveTests toggles the
 * flag.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace tracknplan.tests
{
    /// <summary>
    /// Builds the main window as Main does and reaches its parts as its own handlers do.
    /// </summary>
    public static class Harness
    {
        public static Tracknplan NewForm()
        {
            // Set before the constructor runs so the flag is already in effect during construction
            // and Show; the field is static, so it stays set for every later form too.
            Tracknplan._disableThreads = true;
            Tracknplan form = new Tracknplan();
            form.Show();
            return form;
        }

        public static T Get<T>(object target, string name)
        {
            // The field is looked up on Tracknplan whatever target is; an unknown name leaves f
            // null so GetValue throws, and a wrong T throws InvalidCastException.
            FieldInfo f = typeof(Tracknplan).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return (T)f.GetValue(target);
        }

        public static object Call(object target, string name, params object[] args)
        {
            // Matches by name and parameter count only, so the first method found with that count
            // wins; parameter types are not compared, and Invoke converts or rejects the
            // arguments.
            foreach (MethodInfo m in typeof(Tracknplan).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
            {
                if (m.Name == name && m.GetParameters().Length == args.Length)
                {
                    try
                    {
                        return m.Invoke(target, args);
                    }
                    catch (TargetInvocationException e)
                    {
                        // Rethrows the handler's own exception so assertions and test output see
                        // it rather than the reflection wrapper, though its stack trace restarts
                        // here.
                        throw e.InnerException;
                    }
                }
            }
            // Reached when no method has both the name and the argument count.
            throw new MissingMethodException(name);
        }

        /// <summary>Runs a handler wired with (object, EventArgs).</summary>
        public static void Click(object target, string handler)
        {
            // The sender is null, so this only suits handlers that do not read sender.
            Call(target, handler, null, EventArgs.Empty);
        }

        public static string NewDir()
        {
            // The GUID gives each call its own folder; nothing here removes it afterwards.
            string dir = Path.Combine(Path.GetTempPath(), "tracknplan-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>Opens a project file the way File > Open does once the dialog has answered.</summary>
        public static void Open(Tracknplan form, string file)
        {
            // DoWork receives the dialog itself as its argument, so FileName has to be set on it
            // first.
            Get<OpenFileDialog>(form, "openFileDialogZipXml").FileName = file;
            Call(form, "backgroundWorkerOpen_DoWork", null, new System.ComponentModel.DoWorkEventArgs(Get<OpenFileDialog>(form, "openFileDialogZipXml")));
            // Completion runs only after DoWork has returned, on the same thread and with null
            // arguments.
            Call(form, "backgroundWorkerOpen_RunWorkerCompleted", null, null);
        }

        /// <summary>Opens the sample project from a new folder that also holds Op1's attachment.</summary>
        public static Tracknplan OpenSample(out TreeNode org)
        {
            string dir = NewDir();
            string file = Path.Combine(dir, "project.xml");
            File.WriteAllText(file, Project);
            // The attachment is placed at Org/Op1 beside project.xml, matching the Org and Op1
            // element names and the note.txt listed under Op1's Attachments.
            Directory.CreateDirectory(Path.Combine(dir, "Org", "Op1"));
            File.WriteAllText(Path.Combine(dir, "Org", "Op1", "note.txt"), "attached");
            Tracknplan form = NewForm();
            Open(form, file);
            // Nodes[0] is the single root built from the Org element.
            org = Get<TreeView>(form, "treeView1").Nodes[0];
            return form;
        }

        /// <summary>Where the stand-ins of stubs/ record what they were asked to open.</summary>
        public static string OpenedLog = Environment.GetEnvironmentVariable("TRACKNPLAN_OPENED") ?? "/tmp/tracknplan-opened.txt";

        /// <summary>What the stand-ins recorded, once the started program has written it.</summary>
        public static string Opened()
        {
            // Polls up to 50 times at 100 ms, about five seconds, for the log to appear; the extra
            // 300 ms gives the writer time to finish. If the file never appears, ReadAllText
            // throws FileNotFoundException.
            for (int i = 0; i < 50 && !File.Exists(OpenedLog); i++)
            {
                System.Threading.Thread.Sleep(100);
            }
            System.Threading.Thread.Sleep(300);
            return File.ReadAllText(OpenedLog);
        }

        public static Tracknplan.AdditionalInfo Info(TreeNode node)
        {
            // Element nodes carry their AdditionalInfo in Tag; any other Tag makes the cast throw.
            return (Tracknplan.AdditionalInfo)node.Tag;
        }

        /// <summary>A project of one organization with two operations, as the save code writes it.</summary>
        public const string Project =
@"<?xml version=""1.0"" encoding=""ISO-8859-1"" ?>
<Org
    Name=""Org""
    Type=""Organization""
    State=""Waiting""
    Priority=""Normal""
    Responsible=""Alice""
    Limit=""""
    NextStep=""""
    CreditCode=""""
    Amount=""0""
    Engaged=""0""
    Max=""0""
    MarketCurrent=""0"">
    <Op1
        Name=""Op1""
        Type=""Operation""
        State=""Execution""
        Priority=""Important""
        Limit=""634000000000000000""
        Responsible=""Bob""
        CreditCode=""AB12""
        Amount=""10""
        Engaged=""20""
        Max=""100""
        Enterprise=""ACME""
        MarketCurrent=""5""
        MarketMini=""1""
        MarketMaxi=""9"">
        <Attachments>
            note.txt
        </Attachments>
        some text of Op1
    </Op1>
    <Op2
        Name=""Op2""
        Type=""Operation""
        State=""Notified""
        Priority=""Alert""
        Limit=""633000000000000000""
        CreditCode=""AB34""
        Amount=""1""
        Engaged=""2""
        Max=""50"">
    </Op2>
</Org>
";
    }
}
