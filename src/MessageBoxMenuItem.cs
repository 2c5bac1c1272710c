/*
 * Supplies a plugin menu extension with a fixed name, ID and READY status, and answers each
 * callback by showing a modal Windows Forms message box.
 */
using System;
using nasm_plugin_framework;
using System.Windows.Forms;

namespace example_plugin {
    public class MessageBoxMenuItem : IMenuExtension {
        public string GetMenuItemName() {
            return "A Menu Item From A Third-Party Plugin";
        }

        public string GetMenuItemID() {
            return "plugin1";
        }

        public void OnMenuClick() {
            // MessageBox.Show blocks the calling thread until the user closes the dialog.
            MessageBox.Show("Hello Plugin!", "Hello Plugin!", MessageBoxButtons.OK,
                MessageBoxIcon.Exclamation);
        }

        public void OnPluginLoaded(HostInformation hostInfo) {
            // hostInfo must be non-null; its Width is joined to the text as a string.
            MessageBox.Show("Just Loaded! " + hostInfo.Width);
        }

        public ExtensionStatus GetExtensionStatus() {
            return ExtensionStatus.READY;
        }

        public void OnPluginFailedToLoad(string message, Exception e) {
            // Uses an empty caption and an error icon.
            MessageBox.Show("Plugin Failed To Load Because " + message, "",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
