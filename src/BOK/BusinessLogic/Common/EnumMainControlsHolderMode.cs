namespace PELSANIA.RALSAVEL.BOK.Presentation.BusinessLogic.Common
{
    /// <summary>
    /// The sections of the main control, one per nav bar item.
    /// </summary>
    public enum EnumMainControlsHolderMode
    {
        DbServersConfiguration,
        SftpConfigurationsConfiguration,
        EventLogView,
        ScheduleConfiguration,
        PermissionsView,
        OnlinFirmsView,
        OnlineUsers,
        AdditionalInfo
    }
}
