/*
 * Shares files by email through apps that handle mailto: links. SendEmail empties the temporary
 * folder and can dump logcat into it. It copies each attachment there and turns every copy into a
 * shareable URI with GetUriForFile. It then sends one explicit send-multiple intent to each mail
 * app found, all with the same recipients, subject, body and URIs. FileHelper does the file work
 * under the TEMP_FOLDER that DeleteAllTempFile clears.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.PM;
using Android.Net;
using Android.OS;
using Java.IO;
using Elvinix.Access.Core.Helpers;
using Uri = Android.Net.Uri;

namespace Elvinix.Access.Droid.Helpers
{
    public class EmailHelper : IEmailHelper
    {
        private const string TEMP_FOLDER = "/temp/";
        private static Context Context => Android.App.Application.Context;

        public bool SendEmail(string[] toEmail, string[] ccEmail, string subject, string content, List<string> attachFilePaths, bool isAttachLogcat = false)
        {
            // Clearing first leaves the folder holding only what this call copies into it.
            DeleteAllTempFile();

            List<IParcelable> uris = new List<IParcelable>();
            if (isAttachLogcat)
            {
                var logcatFile = FileHelper.CreateLogcatFile(TEMP_FOLDER, "Logcat.txt");
                var uri = GetUriForFile(logcatFile);
                uris.Add(uri);
            }

            foreach (string filePath in attachFilePaths)
            {
                var fileInfo = new File(filePath);
                var destFile = FileHelper.CopyFileWithStream(filePath, TEMP_FOLDER, fileInfo.Name);
                destFile.SetReadable(true, true);
                var uri = GetUriForFile(destFile);
                uris.Add(uri);
            }

            var emailIntent = new Intent(Intent.ActionSendto);
            emailIntent.SetData(Uri.Parse("mailto:"));
            // A SENDTO intent with a bare mailto: URI matches mail clients, so the list decides
            // which apps receive the real send-multiple intent built below.
            var resInfoList = Context.PackageManager.QueryIntentActivities(emailIntent, PackageInfoFlags.Signatures);
            if (resInfoList.Count > 0)
            {
                var intents = new List<IParcelable>();
                foreach (ResolveInfo resInfo in resInfoList)
                {
                    Intent intent = new Intent(Intent.ActionSendMultiple);
                    intent.SetPackage(resInfo.ActivityInfo.PackageName);
                    intent.SetClassName(resInfo.ActivityInfo.PackageName, resInfo.ActivityInfo.Name);
                    intent.PutParcelableArrayListExtra(Intent.ExtraStream, uris);
                    intent.PutExtra(Intent.ExtraEmail, toEmail);
                    intent.PutExtra(Intent.ExtraCc, ccEmail);
                    intent.PutExtra(Intent.ExtraSubject, subject);
                    intent.PutExtra(Intent.ExtraText, content);
                    intent.AddFlags(ActivityFlags.GrantReadUriPermission);
                    intents.Add(new LabeledIntent(intent, resInfo.ActivityInfo.PackageName, resInfo.LoadLabel(Context.PackageManager), resInfo.Icon));
                }
                // The first intent becomes the chooser's target and the rest go in as initial
                // intents, so with three mail apps the chooser shows all three: one as target, two
                // from the array.
                Intent chooser = Intent.CreateChooser((Intent)intents[0], "Send email");
                intents.RemoveAt(0);

                chooser.PutExtra(Intent.ExtraInitialIntents, intents.ToArray());
                // NewTask is needed because the activity is started from the application context
                // rather than from an activity.
                chooser.SetFlags(ActivityFlags.NewTask);

                Context.StartActivity(chooser);
                return true;
            }

            // No mail app was found, so nothing starts, though the attachments have already been
            // copied.
            return false;
        }

        /// <summary>
        /// From Android N on, a file is shared through a FileProvider content URI. The authority is
        /// the package name plus ".provider", which must match a provider declared by the app whose
        /// paths cover the file, or GetUriForFile throws.
        /// </summary>
        private static Uri GetUriForFile(File file)
        {
            Uri result;
            if (Build.VERSION.SdkInt < BuildVersionCodes.N)
            {
                result = Uri.FromFile(file);
            }
            else
            {
                string fileProviderName = Context.PackageName + ".provider";
                result = AndroidX.Core.Content.FileProvider.GetUriForFile(Context, fileProviderName, file);
            }
            return result;
        }

        private static void DeleteAllTempFile()
        {
            FileHelper.DeleteAllFilesInFolder(TEMP_FOLDER);
        }
    }
}
