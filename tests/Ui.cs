// Test helpers: runs Form1 as Program does, pumps its message loop, calls its private handlers,
// and answers modal message boxes and file dialogs by code so that no test waits for a person.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZendaTra;

static class Ui
{
    const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

    //Texts of the message boxes shown, in order
    public static readonly List<string> Messages = new List<string>();
    //Answers for the next modal windows: a DialogResult for a message box, a path for a file dialog,
    //an Action<Form> for any other dialog (it must close the dialog). Without one, a message box gets OK, No or Cancel.
    public static readonly Queue<object> Answers = new Queue<object>();

    static System.Windows.Forms.Timer Answer_Timer;

    //All tests run on this one thread: Mono's WinForms crashes when forms live on several threads
    static readonly System.Collections.Concurrent.BlockingCollection<Action> Ui_Work = new System.Collections.Concurrent.BlockingCollection<Action>();
    static readonly Thread Ui_Thread = Start_Ui_Thread();

    static Thread Start_Ui_Thread()
    {
        var Worker = new Thread(() => { foreach (var Work in Ui_Work.GetConsumingEnumerable()) Work(); }) { IsBackground = true };
        Worker.SetApartmentState(ApartmentState.STA);
        Worker.Start();
        return Worker;
    }

    //Runs a test's body on the UI thread and rethrows what it threw
    public static void Run(Action Body)
    {
        System.Runtime.ExceptionServices.ExceptionDispatchInfo Error = null;
        using (var Done = new ManualResetEventSlim())
        {
            Ui_Work.Add(() =>
            {
                try { Body(); }
                catch (Exception Ex) { Error = System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(Ex); }
                finally { Done.Set(); }
            });
            Done.Wait();
        }
        Error?.Throw();
    }

    public static Form1 Start_Form()
    {
        Messages.Clear();
        Answers.Clear();
        if (Answer_Timer == null)
        {
            Answer_Timer = new System.Windows.Forms.Timer { Interval = 20 };
            Answer_Timer.Tick += (s, e) => Answer_Modal_Windows();
            Answer_Timer.Start();
        }
        var Form = new Form1();
        Form.Show();
        Pump(100);
        return Form;
    }

    public static void Close(Form1 Form)
    {
        Form.Close();
        Form.Dispose();
        Pump(50);
    }

    static void Answer_Modal_Windows()
    {
        foreach (Form Window in Application.OpenForms.Cast<Form>().ToList())
        {
            if (!Window.Visible || !Window.Modal) continue;
            if (Window.GetType().Name == "MessageBoxForm")
            {
                Messages.Add((string)Get(Window, "msgbox_text"));
                var Buttons = (MessageBoxButtons)Get(Window, "msgbox_buttons");
                Window.DialogResult = Answers.Count > 0 && Answers.Peek() is DialogResult ? (DialogResult)Answers.Dequeue()
                    : Buttons == MessageBoxButtons.OK ? DialogResult.OK : Buttons == MessageBoxButtons.YesNo ? DialogResult.No : DialogResult.Cancel;
            }
            else if (Get(Window, "owner") is FileDialog Dialog && Answers.Count > 0 && Answers.Peek() is string)
            {
                ((ComboBox)Get(Dialog, "fileNameComboBox")).Text = (string)Answers.Dequeue();
                ((Button)Get(Dialog, "openSaveButton")).PerformClick();
            }
            else if (Answers.Count > 0 && Answers.Peek() is Action<Form>)
            {
                ((Action<Form>)Answers.Dequeue())(Window);
            }
        }
    }

    //Runs the message loop for the given time
    public static void Pump(int Milliseconds)
    {
        Pump_Until(() => false, Milliseconds);
    }

    //Runs the message loop until the condition holds; false when the time ran out first
    public static bool Pump_Until(Func<bool> Condition, int Milliseconds = 20000)
    {
        var End = DateTime.Now.AddMilliseconds(Milliseconds);
        while (DateTime.Now < End)
        {
            Application.DoEvents();
            if (Condition()) return true;
            Thread.Sleep(2);
        }
        return Condition();
    }

    public static object Call(object Target, string Method, params object[] Args)
    {
        return Target.GetType().GetMethod(Method, Any).Invoke(Target, Args);
    }

    //Raises a control's handler as a click of the user would
    public static void Click(object Target, string Handler)
    {
        Call(Target, Handler, null, EventArgs.Empty);
    }

    //Clicks a handler and waits for the message box that ends its command
    public static void Click_Until(object Target, string Handler, string Message)
    {
        Messages.Clear();
        Click(Target, Handler);
        Assert.True(Pump_Until(() => Messages.Contains(Message)), Handler + ": " + string.Join(" | ", Messages));
    }

    public static object Get(object Target, string Field)
    {
        for (var Type = Target.GetType(); Type != null; Type = Type.BaseType)
        {
            var Info = Type.GetField(Field, Any);
            if (Info != null) return Info.GetValue(Target);
        }
        throw new MissingFieldException(Target.GetType().Name, Field);
    }

    public static T Get<T>(object Target, string Field)
    {
        return (T)Get(Target, Field);
    }
}
