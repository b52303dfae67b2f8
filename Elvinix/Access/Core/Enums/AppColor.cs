/*
 * Small UI and status enums: colours, bottom touch zones, connection states and which popup
 * content to show.
 */
namespace Elvinix.Access.Core.Enums
{
    /// <summary>
    /// These enums sit in the Elvinix.Access.Core.Enums namespace.
    /// </summary>
    public enum AppColor
    {
        Red,
        Green,
        White,
        Transparent,
        DarkGrey
    }

    public enum TouchArea
    {
        BottomLeft,
        BottomCenter,
        BottomRight
    }

    public enum ConnectionStatus
    {
        Initialize,
        NoInternet,
        AccessFunctionNotAvailable,
        RemoveActiveStatus,
        HomeActiveStatus
    }

    public enum ContentPopup
    {
        Close,
        AnsweredCall,
        LogoutConfirmation
    }
}
