using System.Windows;

namespace RemControl.Client;

/// <summary>Клиент: при запуске открывает окно настроек.</summary>
public partial class App
{
    private void Application_Startup(object sender, StartupEventArgs e)
    {
        // Blocks until the settings window closes, starting from freshly constructed default
        // settings.
        new SettingsWindow(new Settings(), "").ShowDialog();
    }
}
