// Stand-in for the host IDE and its plug-in framework.
using System;
using System.Windows.Forms;

namespace nasm_plugin_framework {
    public interface IMenuExtension {
        string GetMenuItemName();
        string GetMenuItemID();
        void OnMenuClick();
        void OnPluginLoaded(HostInformation hostInfo);
        ExtensionStatus GetExtensionStatus();
        void OnPluginFailedToLoad(string message, Exception e);
    }
    public class HostInformation { public int Width; }
    public enum ExtensionStatus { READY }
    public class Host : Form {
        public Host(IMenuExtension plugin) {
            Width = 640;
            Controls.Add(MainMenuStrip = new MenuStrip());
            try {
                plugin.OnPluginLoaded(new HostInformation { Width = Width });
                if (plugin.GetExtensionStatus() == ExtensionStatus.READY)
                    MainMenuStrip.Items.Add(plugin.GetMenuItemName(), null,
                        (s, e) => plugin.OnMenuClick()).Name = plugin.GetMenuItemID();
            } catch (Exception e) {
                plugin.OnPluginFailedToLoad(e.Message, e);
            }
        }

        [STAThread]
        static void Main() {
            Application.Run(new Host(new example_plugin.MessageBoxMenuItem()));
        }
    }
}
