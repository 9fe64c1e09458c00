// Stand-in for the WPF-UI package (Wpf.Ui), which the package registry here does not serve.
// It holds only what SettingsWindow.xaml uses, as plain WPF controls without the Fluent styles.
using System.Windows;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.lepo.co/wpfui/2022/xaml", "Wpf.Ui.Controls")]

namespace Wpf.Ui.Controls;

/// <summary>Окно в стиле Fluent.</summary>
public class FluentWindow : Window
{
}

/// <summary>Поле ввода.</summary>
public class TextBox : System.Windows.Controls.TextBox
{
}

/// <summary>Вид кнопки.</summary>
public enum ControlAppearance { Secondary, Primary }

/// <summary>Кнопка с выбором вида.</summary>
public class Button : System.Windows.Controls.Button
{
    /// <summary>Вид кнопки; по умолчанию Secondary.</summary>
    public ControlAppearance Appearance { get; set; } = ControlAppearance.Secondary;
}
