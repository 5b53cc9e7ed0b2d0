using System.Windows.Forms;
using Xunit;

namespace BraneRel.Tests
{
    public class Main_Window_Tests
    {
        [Fact]
        public void Start_Shows_The_Tabs_And_Lists_The_Ports()
        {
            using (Form_Harness Window = new Form_Harness())
            {
                TabControl Tabs = Window.Get<TabControl>("tabControl1");
                Assert.Equal("Parameters", Tabs.TabPages[0].Text);
                Assert.True(Window.Get<ComboBox>("ComComboBox").Items.Count > 0);
                Assert.True(Window.Get<Button>("ConnectButton").Enabled);
                Assert.False(Window.Get<Button>("DisconnectButton").Enabled);
            }
        }
    }
}
