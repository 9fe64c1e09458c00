namespace RemControl.Client;

/// <summary>Настройки клиента.</summary>
public class Settings
{
    public bool AutoSaveLog { get; set; }

    public string LogFolder { get; set; } = "";

    public string RelayHost { get; set; } = "localhost";

    /// <summary>
    /// No range check here: any int is stored, including zero or negative values.
    /// </summary>
    public int RelayPort { get; set; } = 22;

    /// <summary>Ключ сервера; пустая строка — встроенный ключ.</summary>
    public string RelayHostKey { get; set; } = "";
}
