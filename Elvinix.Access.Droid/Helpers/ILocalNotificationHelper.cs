/*
 * Declares one method for showing a local notification from a title and a text.
 */
namespace Elvinix.Access.Droid.Helpers
{
    public interface ILocalNotificationHelper
    {
        void ShowNotification(string title, string content);
    }
}
