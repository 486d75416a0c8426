using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

// The windows share one screen, so the tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

static class UI {
  const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

  public static T Get<T>(object o, string name) {
    return (T) o.GetType().GetField(name, All).GetValue(o);
  }

  public static void Set(object o, string name, object value) {
    o.GetType().GetField(name, All).SetValue(o, value);
  }

  // Calls a member as the framework would, passing on what it throws.
  public static object Call(object o, string name, params object[] args) {
    MethodInfo method = o.GetType().GetMethods(All).First(m => m.Name == name && m.GetParameters().Length == args.Length);
    try {
      return method.Invoke(o, args);
    } catch (TargetInvocationException e) {
      throw e.InnerException;
    }
  }

  // Runs the message loop until the condition holds or the time is up.
  public static bool Until(Func<bool> condition, int ms = 5000) {
    DateTime end = DateTime.Now.AddMilliseconds(ms);
    while (!condition() && DateTime.Now < end) {
      Application.DoEvents();
      Thread.Sleep(10);
    }
    return condition();
  }

  public static void Pump(int ms) {
    Until(() => false, ms);
  }

  // The main window as Main starts it.
  public static MainForm Start() {
    MainForm window = new MainForm();
    window.Show();
    Pump(50);
    return window;
  }

  // A window with the given number of pictures, the first shown; picture i is 40 + i pixels wide.
  public static MainForm WithPictures(int count) {
    MainForm window = Start();
    string folder = Folder();
    for (int i = 0; i < count; i++) {
      Open(window, Picture(folder, i + ".png", 40 + i, 20, Color.Red));
    }
    return window;
  }

  public static DPFShowImageForm Popup(MainForm window) {
    return Get<DPFShowImageForm>(window, "imageForm");
  }

  public static ListView List(MainForm window) {
    return Get<ListView>(window, "fileListView");
  }

  public static ListViewItem Current(MainForm window) {
    return Get<ListViewItem>(window, "currentItem");
  }

  public static string Folder() {
    string folder = Path.Combine(Path.GetTempPath(), "dpf-" + Guid.NewGuid().ToString("N"));
    Directory.CreateDirectory(folder);
    return folder;
  }

  // A one-coloured 24-bit picture, saved in the format its extension names.
  public static string Picture(string folder, string name, int width, int height, Color color) {
    string path = Path.Combine(folder, name);
    using (Bitmap bitmap = new Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format24bppRgb)) {
      using (Graphics graphics = Graphics.FromImage(bitmap)) {
        graphics.Clear(color);
      }
      bitmap.Save(path, name.EndsWith(".bmp") ? System.Drawing.Imaging.ImageFormat.Bmp : System.Drawing.Imaging.ImageFormat.Png);
    }
    return path;
  }

  // Adds files as the Open dialog's OK button does.
  public static void Open(MainForm window, string file) {
    OpenFileDialog dialog = Get<OpenFileDialog>(window, "openFileDialog");
    dialog.FileName = file;
    Call(dialog, "OnFileOk", new System.ComponentModel.CancelEventArgs());
  }

  // Selects exactly the given rows.
  public static void Select(MainForm window, params int[] rows) {
    ListView list = List(window);
    list.SelectedIndices.Clear();
    foreach (int row in rows) {
      list.SelectedIndices.Add(row);
    }
    Application.DoEvents();
  }

  public static void Key(Control control, Keys keys) {
    Call(control, "OnKeyDown", new KeyEventArgs(keys));
  }

  // Hands the next modal dialog of type T to act once it is shown, until the timer is disposed.
  public static IDisposable OnDialog<T>(Action<T> act) where T : Form {
    System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
    timer.Interval = 100;
    timer.Tick += delegate {
      T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.Modal);
      if (form != null) {
        timer.Dispose();
        act(form);
      }
    };
    timer.Start();
    return timer;
  }
}
