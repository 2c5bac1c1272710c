// Prints each box's text.
using System;
using System.Reflection;
using System.Windows.Forms;
using nasm_plugin_framework;

class HostTest {
    static void Main() {
        // Idle fires only while a message loop runs, and Host is never shown here, so this handler
        // acts on forms that run their own loop, such as a modal box opened by the plugin; it
        // prints that form's private msgbox_text field and closes the form so the loop can return.
        Application.Idle += (s, e) => {
            if (Application.OpenForms.Count == 0) return;
            var box = Application.OpenForms[0];
            Console.WriteLine(box.GetType().GetField("msgbox_text",
                BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
            box.Close();
        };
        var plugin = new example_plugin.MessageBoxMenuItem();
        // Host adds a menu item only when the plugin reports READY, and names it with
        // GetMenuItemID, so this lookup depends on that ID being plugin1.
        new Host(plugin).MainMenuStrip.Items["plugin1"].PerformClick();
        // Host calls this callback only when loading throws, so the test calls it directly.
        plugin.OnPluginFailedToLoad("test", null);
    }
}
