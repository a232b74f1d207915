/*
 * Checks that a client keeps the context and store it was built with, and that the helper's
 * message and error boxes get the expected caption and message. CaptionAndMessageOf starts a
 * timer, then runs the show call; each tick looks for an open form other than the owner and closes
 * it, and the caption and message are then read from that form.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Soteshop2;
using SoteshopClient;
using SoteshopClient.Config;
using Xunit;

public class JobTests
{
    [Fact]
    public void ClientHoldsTheStoreContext()
    {
        var store = new StorePlatform();
        var context = new Context(store, true);
        var client = new SoteshopClient.SoteshopClient.SoteshopClient(context);
        Assert.Same(context, client.Context);
        Assert.Same(store, client.Context.StorePlatform);
        Assert.True(client.Context.FromSettings);
    }

    // Returns the caption and the message of the box that show shows.
    static (string, string) CaptionAndMessageOf(Form owner, Func<Form, DialogResult> show)
    {
        Form box = null;
        // The timer is started before show, so it can close a box that show waits on.
        var timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != owner);
            // Until such a form is open, the tick returns and the timer keeps polling.
            if (box == null) return;
            timer.Stop();
            box.Close();
        };
        timer.Start();
        show(owner);
        // Mono's message box keeps its message only in this field.
        return (box.Text, (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
    }

    [Fact]
    public void MessageBoxCaptionFallsBackToOwnerTitle()
    {
        var owner = new Form { Text = "Owner" };
        Assert.Equal(("Owner", "text"), CaptionAndMessageOf(owner, o => Helper.MessageBox(o, "text")));
        Assert.Equal(("Given", "text"), CaptionAndMessageOf(owner, o => Helper.MessageBox(o, "text", "Given")));
    }

    [Fact]
    public void ErrorBoxShowsTheMessageUnderBlad()
    {
        // With a null owner no open form is excluded, so the first open form is taken as the box.
        Assert.Equal(("Błąd", "boom"), CaptionAndMessageOf(null, o => Helper.ErrorBox(o, new Exception("boom"))));
    }
}
