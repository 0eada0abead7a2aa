using System.ComponentModel;
using System.IO;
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

    public static string WritePage(string html)
    {
        string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".html");
        File.WriteAllText(path, html);
        return path;
    }
}
