using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.LoggingWrapper.Helpers.Wrapper;
using Newtonsoft.Json;

namespace ElsaFen.LibInternal.Basics.ConditionAnalyzer
{
    /// <summary>
    /// A request to the condition analyser service for one time signal. The lower-case property
    /// names are the JSON keys of the request.
    /// </summary>
    public class ConditionAnalyzerRequest
    {
        /// <summary>
        /// The address the requests are posted to.
        /// </summary>
        [JsonIgnore]
        public static string ServiceUrl { get; set; } = "https://condition-analyzer.example/api/v1/analyze";

        /// <summary>
        /// How long one request may take.
        /// </summary>
        [JsonIgnore]
        public static TimeSpan Timeout { get; set; } = TimeSpan.FromMinutes(2);

        /// <summary>
        /// An empty request (for the JSON reader).
        /// </summary>
        public ConditionAnalyzerRequest()
        {
        }

        /// <summary>
        /// A request for <paramref name="timesignal"/>.
        /// </summary>
        public ConditionAnalyzerRequest(TimesignalsItem timesignal)
        {
            if (timesignal != null)
            {
                timesignals.Add(timesignal);
            }
        }

        public string assetType { get; set; }

        public List<BearingsItem> bearings { get; set; } = new List<BearingsItem>();

        public string customerRef { get; set; }

        public string deviceType { get; set; }

        public string isoClass { get; set; }

        public string measuringPointId { get; set; }

        public List<string> requestedAnalyses { get; set; } = new List<string>();

        public string statisticsType { get; set; }

        public List<TimesignalsItem> timesignals { get; set; } = new List<TimesignalsItem>();

        /// <summary>
        /// The file in <paramref name="resultFolder"/> the answer for <paramref name="timesignalUuid"/> is stored in.
        /// </summary>
        public static string GetResultFileName(string resultFolder, Guid timesignalUuid)
        {
            return Path.Combine(resultFolder, timesignalUuid.ToString("D") + ".json");
        }

        /// <summary>
        /// Posts the request to the service and stores its answer (a <see cref="ConditionAnalyzerResult"/>
        /// as JSON) in <paramref name="resultFolder"/>; each failure increments <paramref name="errorCount"/>.
        /// </summary>
        public void Request(string resultFolder, Guid timesignalUuid, ref int errorCount)
        {
            try
            {
                string answer;
                using (var client = new HttpClient { Timeout = Timeout })
                using (var content = new StringContent(JsonConvert.SerializeObject(this), Encoding.UTF8, "application/json"))
                using (var response = client.PostAsync(ServiceUrl, content).GetAwaiter().GetResult())
                {
                    answer = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                    if (!response.IsSuccessStatusCode)
                    {
                        throw new HttpRequestException($"{(int)response.StatusCode} {response.ReasonPhrase}: {answer}");
                    }
                }

                var result = JsonConvert.DeserializeObject<ConditionAnalyzerResult>(answer);
                if (result == null || result.errorCode != 0)
                {
                    errorCount++;
                    Log4NetWrapper.GetLogger(this).Log(LoggerLevels.Warning, $"Condition analyser answered with error {result?.errorCode}: {result?.message}");
                }

                if (result != null)
                {
                    Directory.CreateDirectory(resultFolder);
                    File.WriteAllText(GetResultFileName(resultFolder, timesignalUuid), JsonConvert.SerializeObject(result));
                }
            }
            catch (Exception ex) when (ex is HttpRequestException || ex is IOException || ex is JsonException
                                       || ex is UnauthorizedAccessException || ex is System.Threading.Tasks.TaskCanceledException)
            {
                errorCount++;
                Log4NetWrapper.GetLogger(this).LogEx("Condition analyser request failed", ex, true);
            }
        }
    }
}
