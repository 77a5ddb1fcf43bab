/*
 * Declares the notification callbacks. Most take no arguments and handle balloon and icon events,
 * while the menu handler receives the selected command ID. With no access modifier, they are
 * internal.
 */
namespace Microsoft.Silverlight.Windows.Platform
{
    delegate void NotificationBalloonHideHandler();
    delegate void NotificationBalloonShowHandler();
    delegate void NotificationBalloonTimeoutHandler();
    delegate void NotificationBalloonUserClickHandler();
    delegate void NotificationContextMenuSelectionHandler(uint CommandID);
    delegate void NotificationIconClickHandler();
    delegate void NotificationIconRightClickHandler();
}
