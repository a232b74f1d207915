using System;
using System.Linq;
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

    // Shows a box through show, and returns the caption of the box that was shown.
    static string CaptionOf(Form owner, Func<Form, DialogResult> show)
    {
        string caption = null;
        var timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != owner);
            if (box == null) return;
            timer.Stop();
            caption = box.Text;
            box.Close();
        };
        timer.Start();
        show(owner);
        return caption;
    }

    [Fact]
    public void MessageBoxCaptionFallsBackToOwnerTitle()
    {
        using (var owner = new Form { Text = "Owner" })
        {
            Assert.Equal("Owner", CaptionOf(owner, o => Helper.MessageBox(o, "text")));
            Assert.Equal("Given", CaptionOf(owner, o => Helper.MessageBox(o, "text", "Given")));
        }
    }

    [Fact]
    public void ErrorBoxShowsUnderBlad()
    {
        using (var owner = new Form { Text = "Owner" })
        {
            Assert.Equal("Błąd", CaptionOf(owner, o => Helper.ErrorBox(o, new Exception("boom"))));
        }
    }
}
