/*
 * Sends an email to recipient arrays, with optional attached files and an optional logcat
 * attachment.
 */
using System.Collections.Generic;

namespace Elvinix.Access.Core.Helpers
{
    public interface IEmailHelper
    {
        bool SendEmail(string[] toEmail, string[] ccEmail, string subject, string content, List<string> attachFilePaths, bool isAttachLogcat = false);
    }
}
