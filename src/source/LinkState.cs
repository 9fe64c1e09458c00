namespace RemControl.Client;

/// <summary>Состояние связи клиента с сервером.</summary>
public enum LinkState { Connecting, Online, Reconnecting, Stopped }
