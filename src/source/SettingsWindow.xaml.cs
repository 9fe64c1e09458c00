/*
 * Lets the user edit settings in a modal dialog. Browse and Defaults only change box contents.
 * Save checks host and port, then builds a new Result and closes with DialogResult true. A blank
 * stored key displays the built-in host key, and that key is saved back as "".
 */
using System.Windows;
using Microsoft.Win32;

namespace RemControl.Client;

public partial class SettingsWindow
{
    private readonly string _builtInHostKey;

    /// <summary>Настройки окна: до нажатия «Сохранить» — переданные при открытии, после — введённые пользователем.</summary>
    public Settings Result { get; private set; }

    public SettingsWindow(Settings current, string builtInHostKey)
    {
        InitializeComponent();
        _builtInHostKey = builtInHostKey;
        Result = current;
        AutoSaveBox.IsChecked = current.AutoSaveLog;
        LogFolderBox.Text = current.LogFolder;
        HostBox.Text = current.RelayHost;
        PortBox.Text = current.RelayPort.ToString();
        HostKeyBox.Text = string.IsNullOrWhiteSpace(current.RelayHostKey) ? builtInHostKey : current.RelayHostKey;
        VersionText.Text = "Версия " + (typeof(SettingsWindow).Assembly.GetName().Version?.ToString(3) ?? "?");
    }

    private void BrowseButton_Click(object sender, RoutedEventArgs e)
    {
        var dialog = new OpenFolderDialog
        {
            Title = "Папка для журналов сеанса",
        };
        if (!string.IsNullOrWhiteSpace(LogFolderBox.Text))
            dialog.InitialDirectory = LogFolderBox.Text;
        if (dialog.ShowDialog(this) == true)
            LogFolderBox.Text = dialog.FolderName;
    }

    /// <summary>
    /// Only the relay host, port and key are reset; the auto-save and log folder boxes keep their
    /// values.
    /// </summary>
    private void DefaultsButton_Click(object sender, RoutedEventArgs e)
    {
        var defaults = new Settings();
        HostBox.Text = defaults.RelayHost;
        PortBox.Text = defaults.RelayPort.ToString();
        HostKeyBox.Text = _builtInHostKey;
    }

    private void SaveButton_Click(object sender, RoutedEventArgs e)
    {
        // For example, "70000", "abc" or a blank host shows the error and keeps the dialog open
        // with Result unchanged.
        if (string.IsNullOrWhiteSpace(HostBox.Text)
            || !int.TryParse(PortBox.Text, out int port)
            || port is < 1 or > 65535)
        {
            ErrorText.Text = "Проверьте адрес и порт сервера.";
            ErrorText.Visibility = Visibility.Visible;
            return;
        }

        string keyText = HostKeyBox.Text.Trim();
        Result = new Settings
        {
            AutoSaveLog = AutoSaveBox.IsChecked == true,
            LogFolder = LogFolderBox.Text.Trim(),
            RelayHost = HostBox.Text.Trim(),
            RelayPort = port,
            RelayHostKey = keyText == _builtInHostKey ? "" : keyText,
        };
        DialogResult = true;
    }

    private void CancelButton_Click(object sender, RoutedEventArgs e) => DialogResult = false;
}
