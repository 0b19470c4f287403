using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using SolveTix;

/// <summary>
/// Reaches the forms' controls and handlers, answers the modal dialogs they open, and lays out a
/// store path with one hand-made project.
/// </summary>
static class UI
{
    const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

    public static T Get<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, Any).GetValue(owner);
    }

    public static object Call(object owner, string name, params object[] args)
    {
        return owner.GetType().GetMethod(name, Any).Invoke(owner, args);
    }

    /// <summary>
    /// Clicks the button whose field name or caption (without '&') is given.
    /// </summary>
    public static void Click(Form form, string button)
    {
        FieldInfo field = form.GetType().GetField(button, Any);
        Button found = field != null ? (Button)field.GetValue(form) : Find(form, button);
        Call(found, "OnClick", EventArgs.Empty);
    }

    static Button Find(Control parent, string caption)
    {
        foreach (Control c in parent.Controls)
        {
            if (c is Button && c.Text.Replace("&", "") == caption)
                return (Button)c;
            Button inner = Find(c, caption);
            if (inner != null)
                return inner;
        }
        return null;
    }

    /// <summary>
    /// Runs an action that opens modal dialogs; each new dialog, message boxes included, is
    /// handed in turn to the next answer. Returns the captions of the dialogs seen.
    /// </summary>
    public static List<string> WithDialogs(Action action, params Action<Form>[] answers)
    {
        List<string> seen = new List<string>();
        HashSet<Form> known = new HashSet<Form>();
        foreach (Form f in Application.OpenForms)
            known.Add(f);
        HashSet<Form> before = new HashSet<Form>(known);
        Timer timer = new Timer { Interval = 100 };
        DateTime deadline = DateTime.Now.AddSeconds(20);
        timer.Tick += (s, e) =>
        {
            // a dialog still open at the deadline is hidden, which ends its modal loop
            if (DateTime.Now > deadline)
            {
                foreach (Form f in Application.OpenForms)
                    if (f.Visible && !before.Contains(f)) { seen.Add("timed out: " + f.Text); f.Hide(); }
                return;
            }
            // the newest dialog first: a dialog may open a message box before it shows
            Form next = null;
            foreach (Form f in Application.OpenForms)
                if (!known.Contains(f) && f.Visible)
                    next = f;
            if (next == null)
                return;
            known.Add(next);
            seen.Add(next.Text);
            // answered outside the tick, so that the timer still runs while the answer waits on a
            // message box
            Action<Form> answer = seen.Count <= answers.Length ? answers[seen.Count - 1] : f => f.Close();
            next.BeginInvoke((MethodInvoker)(() =>
            {
                try { answer(next); }
                catch (Exception ex) { seen.Add("failed: " + (ex.InnerException ?? ex).Message); }
            }));
        };
        timer.Start();
        try { action(); }
        finally { timer.Dispose(); }
        return seen;
    }

    /// <summary>
    /// A new store path holding project Demo with dive Dive001, anomaly prefix FJ and location
    /// RiserA; the options point at it and reopen both at start-up.
    /// </summary>
    public static string MakeStore()
    {
        string root = Path.Combine(Path.GetTempPath(), "lordafen-" + Guid.NewGuid().ToString("N"));
        string project = Path.Combine(root, "Demo");
        Directory.CreateDirectory(Path.Combine(project, "dive/Dive001"));
        Directory.CreateDirectory(Path.Combine(project, "system/anomalyList/FJ"));
        Directory.CreateDirectory(Path.Combine(project, "system/locationList/RiserA"));
        Directory.CreateDirectory(Path.Combine(project, "templates"));
        File.WriteAllText(Path.Combine(project, "project.dbf"),
            "<ProjectInfo><Project name=\"Demo\"><currentDive>Dive001</currentDive><currentAnomalyPrefix>FJ</currentAnomalyPrefix></Project></ProjectInfo>");
        File.WriteAllText(Path.Combine(project, "dive/Dive001/dive.dbf"),
            "<DiveInfo><Dive><friendlyName>First dive</friendlyName><diveState>DO</diveState><diveNumber>1</diveNumber><currentAnomaly>FJ</currentAnomaly></Dive></DiveInfo>");
        File.WriteAllText(Path.Combine(project, "system/anomalyList/FJ/anomaly.dbf"),
            "<AnomalyInfo><Anomaly name=\"FJ\"><name>FJ</name><fileId>7</fileId><filePrefix>FJ</filePrefix></Anomaly></AnomalyInfo>");

        dvrOptions options = new dvrOptions();
        options.gs_file_base = root;
        options.gs_project_current = "Demo";
        options.openLastProject = true;
        options.openLastDive = true;
        options.allowLogButtonEditInline = true;
        options.enforceWorkflow = false;
        options.gpio_en_1 = false;
        options.saveREG();
        return root;
    }

    /// <summary>
    /// The main window on a new store, shown, with project Demo and its dive reopened.
    /// </summary>
    public static Form1 OpenDemo(out string root)
    {
        root = MakeStore();
        Form1 main = new Form1();
        main.Show();
        return main;
    }
}

/// <summary>
/// Every test class that opens windows belongs to this collection: at its end the windows left to
/// the garbage collector are finalized while the display is still there (Mono can hang when it
/// finalizes them on the way out).
/// </summary>
[Xunit.CollectionDefinition("windows")]
public class WindowsCollection : Xunit.ICollectionFixture<WindowsCollection>, IDisposable
{
    public void Dispose()
    {
        GC.Collect();
        GC.WaitForPendingFinalizers();
    }
}
