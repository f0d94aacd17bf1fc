/*
 * Fetches JSON from a REST service over WebClient, using default credentials and the default
 * proxy, and deserializes it with Json.NET. Each resource has a raw string getter and a typed
 * getter that parses the string. Url and Port must be set before any call. All requests go through
 * GetData. It swallows any failure, stores it in LastException and returns an empty string, and
 * the typed getters turn that into a new empty object instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Net;
using Newtonsoft.Json;

namespace ElsaFen.LibInternal.Basics.ServicePlatform
{
  public class ServicePlatformHelper
  {
    public ServicePlatformHelper()
    {
      Url = "https://service-cloud.example";
      Port = 443;
    }

    public string Url { get; set; }
    public uint Port { get; set; }
    public Exception LastException { get; set; }
    private const string DevicePath = @"apiv1/devices";
    private const string LocationPath = @"apiv1/locations";
    private const string TrendPath = @"apiv1/trends";
    /// <summary>
    /// {0} is replaced by the location id in GetJobsString.
    /// </summary>
    private const string JobsPath = @"apiv1/locations/{0}/jobs";

    public string GetDevicesString()
    {
      return GetData(DevicePath);
    }

    public List<Device> GetDeviceList()
    {
      var data = GetDevicesString();
      if(string.IsNullOrEmpty(data))
        return new List<Device>();

      return JsonConvert.DeserializeObject<List<Device>>(data);
    }

    public string GetRootLocationsString()
    {
      return GetData(LocationPath);
    }

    public Location GetRootLocation()
    {
      var data = GetRootLocationsString();
      if(string.IsNullOrEmpty(data))
        return new Location();

      // The response is parsed as a single Location, even though the string getter reads the
      // locations collection path.
      return JsonConvert.DeserializeObject<Location>(data);
    }

    public string GetLocationsString(int id)
    {
      return GetData($"{LocationPath}/{id}");
    }

    public Location GetLocations(int id)
    {
      var data = GetLocationsString(id);
      if(string.IsNullOrEmpty(data))
        return new Location();

      return JsonConvert.DeserializeObject<Location>(data);
    }

    public string GetTrendString(int id)
    {
      return GetData($"{TrendPath}/{id}");
    }

    public ServicePlatformTrend GetTrends(int id)
    {
      var data = GetTrendString(id);
      if(string.IsNullOrEmpty(data))
        return new ServicePlatformTrend();

      return JsonConvert.DeserializeObject<ServicePlatformTrend>(data);
    }
    public string GetJobsString(int id)
    {
      var request = string.Format(JobsPath, id);
      return GetData(request);
    }

    public Jobs GetJobs(int id)
    {
      var data = GetJobsString(id);
      if (string.IsNullOrEmpty(data))
        return new Jobs();

      return JsonConvert.DeserializeObject<Jobs>(data);
    }
    private string GetData(string path)
    {
      string data;
      try
      {
        using(var client = new WebClient
        {
          Credentials = CredentialCache.DefaultCredentials,
          Proxy = WebRequest.DefaultWebProxy
        })
        {
          client.Proxy.Credentials = CredentialCache.DefaultCredentials;
          client.UseDefaultCredentials = true;

          // With port 443 and path apiv1/trends/5 the request becomes "{Url}:443/apiv1/trends/5",
          // so Url must not end in a slash or a port.
          var request = $"{Url}:{Port}/{path}";
          data = client.DownloadString(request);
        }
      }
      catch(Exception ex)
      {
        // LastException is only overwritten on failure and never cleared, so after a later success
        // it still holds the earlier error.
        LastException = ex;
        return string.Empty;
      }

      return data;
    }
  }
}
