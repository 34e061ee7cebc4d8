using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace EVNONOR.Tests
{
    /// <summary>
    /// The web links and the buying button hand their pages to the browser through Process.Start.
    /// Mono 6.8 cannot hand a URL to a browser, so here each one is followed to that call, which
    /// fails with "Cannot find the specified file".
    /// </summary>
    public class WebLinksTests
    {
        [Fact]
        public void EveryLinkAndTheBuyingButtonReachTheBrowserCall()
        {
            UI.With(form =>
            {
                Action[] clicks =
                {
                    UI.Get<Button>(form, "btBetting").PerformClick,
                    UI.Get<ToolStripMenuItem>(form, "ToolStripMenuItem").PerformClick,
                };
                foreach (Action click in clicks)
                {
                    Assert.Throws<Win32Exception>(click);
                }
                MethodInfo onLinkClicked = typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic);
                foreach (string name in new[] { "linkLabel1", "linkLabel2", "linkLabel3", "linkLabel4", "linkLabel5", "linkLabel6" })
                {
                    LinkLabel link = UI.Get<LinkLabel>(form, name);
                    TargetInvocationException e = Assert.Throws<TargetInvocationException>(
                        () => onLinkClicked.Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) }));
                    Assert.IsType<Win32Exception>(e.InnerException);
                }
            });
        }
    }
}
