namespace RemControl.Client;

/// <summary>Состояние ссылки клиента до сервера.</summary>
public enum LinkState { Connecting, Online, Reconnecting, Stopped }
