using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Diplomová_práce;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Reaches MainWindow's private controls and steps by reflection, so that tests run the
/// program's own code without a modal progress window or message box.
/// </summary>
static class Window
{
    const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

    public static T Field<T>(object form, string name)
    {
        return (T)form.GetType().GetField(name, Private).GetValue(form);
    }

    public static void Set(object form, string name, object value)
    {
        form.GetType().GetField(name, Private).SetValue(form, value);
    }

    public static object Call(object form, string method, params object[] args)
    {
        return form.GetType().GetMethod(method, Private).Invoke(form, args);
    }

    /// <summary>
    /// Runs the worker's job for the typed source as Start does, but on this thread.
    /// </summary>
    public static void Process(MainWindow window, bool fromFile, string source)
    {
        Field<RadioButton>(window, fromFile ? "radioButtonZeSouboru" : "radioButtonZInternetu").Checked = true;
        Field<TextBox>(window, "textBoxUmisteni").Text = source;
        Call(window, "bw_DoWork", Field<BackgroundWorker>(window, "bw"), new DoWorkEventArgs(null));
    }

    /// <summary>
    /// Runs a handler that shows a modal dialog, and hands the dialog to use once it is open.
    /// </summary>
    public static void InDialog<T>(Action open, Action<T> use) where T : Form
    {
        var timer = new Timer { Interval = 50 };
        timer.Tick += (sender, e) =>
        {
            T dialog = Application.OpenForms.OfType<T>().FirstOrDefault();
            if (dialog != null)
            {
                timer.Stop();
                use(dialog);
            }
        };
        timer.Start();
        open();
        timer.Dispose();
    }

    public static string WritePage(string html)
    {
        string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".html");
        File.WriteAllText(path, html);
        return path;
    }
}
