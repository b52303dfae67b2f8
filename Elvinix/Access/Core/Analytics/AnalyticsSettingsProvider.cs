/*
 * Reads one setting named "AppSecret" from a JSON object embedded in this assembly as a resource.
 * Each read of Secret opens the resource again and parses it, and nothing is cached. Every failure
 * is written to the log and turns into a null result, so a caller sees null both on error and when
 * the key is absent.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Elvinix.Logging;
using Newtonsoft.Json;

namespace Elvinix.Access.Core.Analytics
{
    public static class AnalyticsSettingsProvider
    {
        public static string Secret
        {
            get
            {
                try
                {
                    var assembly = typeof(AnalyticsSettingsProvider).GetTypeInfo().Assembly;

                    // If no resource with this exact name is embedded, the stream is null and the
                    // StreamReader constructor throws; the catch block below then logs the error
                    // and returns null.
                    using (var stream = assembly.GetManifestResourceStream("Elvinix.Access.Core.AppCenter.json"))
                    using (var streamReader = new StreamReader(stream))
                    using (var reader = new JsonTextReader(streamReader))
                    {
                        var serializer = new JsonSerializer();
                        var data = serializer.Deserialize<Dictionary<string, string>>(reader);

                        // A missing key leaves secret at null. The result of TryGetValue is
                        // ignored, so an absent key and a stored null look the same to the caller.
                        data.TryGetValue("AppSecret", out string secret);
                        return secret;
                    }
                }
                catch (Exception ex)
                {
                    Log.WriteLog(LogMsgType.Error, $"Error reading AppSecret. {ex.Message}");
                    return null;
                }
            }
        }
    }
}
