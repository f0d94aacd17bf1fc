using ElsaFen.LibInternal.Basics.Constants;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.Basics.StreamingHelper;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Authentication;
using System.ServiceModel;
using System.Xml;
using ElsaFen.LibInternal.Basics.Serializer;
using ElsaFen.LibInternal.Communication.SmartCheck.Helpers.SshCopy;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers
{
    namespace SmartCheckClientWrappers
    {
        /// <summary>
        /// The client wrapper common class
        /// </summary>
        public class ClientWrapperCommon
        {
            /// <summary>
            /// The path to the "InOut" folder of the current device.
            /// </summary>
            private string inOutPath;

            /// <summary>
            /// The serial number
            /// </summary>
            private string serialNumber;

            /// <summary>
            /// The NH version infos
            /// </summary>
            private NhVersionInfo[] nhversionInfos;

            /// <summary>
            /// Value if device is not availible
            /// </summary>
            private const string NotAvailable = "N/A";

            /// <summary>
            /// Gets or sets a value indicating whether exceptions should be logged to the console.
            /// </summary>
            /// <seealso cref="LibInternal.Communication.SmartCheck.Helpers.SmartCheckClientWrappers.ClientWrapperCommon.LogExceptions" />
            /// <value><c>true</c> if exceptions should be logged to the console; otherwise, <c>false</c>.</value>
            public bool LogExceptions { get; set; }

            /// <summary>
            /// Gets the EAIP connection information
            /// </summary>
            /// <value>The connection information.</value>
            public ISmartCheckConnectInfo ConnectionInfo { get; protected set; }

            /// <summary>
            /// Gets the NH version informations.
            /// </summary>
            /// <value>The NH version informations.</value>
            public NhVersionInfo[] NhVersionInfos
            {
                // Loads lazily on first access. A null result from NhLoadVersionInfo is not
                // cached, so the next read loads again.
                get { return nhversionInfos ?? (nhversionInfos = NhLoadVersionInfo()); }
                protected set { nhversionInfos = value; }
            }

            /// <summary>
            /// Gets the device serial number.
            /// </summary>
            /// <value>The device serial number.</value>
            public string SerialNumber
            {
                get
                {
                    if (serialNumber != null)
                    {
                        return serialNumber;
                    }

                    // Reading the serial number can load the version infos. It also copies the
                    // value into ConnectionInfo, so ConnectionInfo must be set before the first
                    // read.
                    foreach (NhVersionInfo versionInfo in NhVersionInfos ?? new NhVersionInfo[0])
                    {
                        if (versionInfo.Name != VersionInfoHelper.SerialNumber)
                            continue;

                        serialNumber = versionInfo.Value;
                        ConnectionInfo.SerialNumber = serialNumber;
                        break;
                    }

                    return serialNumber;
                }
            }

            /// <summary>
            /// Gets or sets the message logger.
            /// </summary>
            /// <value>The message logger.</value>
            protected IMessageLogger MessageLogger { get; set; }

            /// <summary>
            /// Gets or sets the path to the "\InOut" directory of the current device.
            /// </summary>
            /// <value>The path to the "InOut" directory.</value>
            protected string InOutPath
            {
                get { return inOutPath; }
                set { inOutPath = value; }
            }

            /// <summary>
            /// Gets or sets the endpoint.
            /// </summary>
            /// <value>The endpoint.</value>
            protected EndpointAddress Endpoint { get; set; }

            /// <summary>
            /// Creates the file base name out of a typeName.
            /// If the typename is an array definition, x005B and x005D are used instead of []. 
            /// This is important for further usage in WSDL types.
            /// </summary>
            /// <param name="typeName">The type's name, which must be converted in a proper filename.</param>
            /// <param name="isActiveConfiguration">if set to <c>true</c>, the active file name prefix gets added.</param>
            /// <returns>The new file name</returns>
            public static string CreateFileBaseName(string typeName, bool isActiveConfiguration)
            {
                // Example: "Foo[]" with isActiveConfiguration true gives
                // "Active_Foo_x005B__x005D_".
                string fileBaseName = typeName.Replace("[]", "_x005B__x005D_");

                if (isActiveConfiguration)
                {
                    fileBaseName = "Active_" + fileBaseName;
                }

                return fileBaseName;
            }

            /// <summary>
            /// Gets the SOAP error text.
            /// </summary>
            /// <param name="soapException">The soap exception.</param>
            /// <returns>Returns the SOAP error text extracted from the exception. If no SOAP error could be extracted, the original exceptions
            /// message will be returned.</returns>
            public static string GetSoapErrorText(WebException soapException)
            {
                if (soapException == null)
                {
                    return string.Empty;
                }

                if (soapException.Response == null)
                {
                    return soapException.Message;
                }

                // External entity and DTD resolution is turned off while the fault reply is
                // parsed.
                XmlDocument xmlDoc = new XmlDocument { XmlResolver = null };

                using (MemoryStream memoryStream = new MemoryStream())
                {
                    // Copy to memory stream in order to avoid negative seek index when stream access is set to "streamed".
                    StreamingHelper.CopyStreamFromBeginning(soapException.Response.GetResponseStream(), memoryStream);

                    memoryStream.Position = 0;

                    try
                    {
                        xmlDoc.Load(memoryStream);

                        // The namespace URIs must match the device's SOAP 1.2 envelope exactly, or
                        // no Fault node is found and the result is an empty string.
                        XmlNamespaceManager nsManager = new XmlNamespaceManager(xmlDoc.NameTable ?? new NameTable());
                        nsManager.AddNamespace("SOAP-ENV", "http://www.w3.org/2003/05/soap-envelope");
                        nsManager.AddNamespace("SOAP-ENC", "http://www.w3.org/2003/05/soap-encoding");
                        nsManager.AddNamespace("xsi", "http://www.w3.org/2001/XMLSchema-instance");
                        nsManager.AddNamespace("xsd", "http://www.w3.org/2001/XMLSchema");
                        nsManager.AddNamespace("wsa5", "http://www.w3.org/2005/08/addressing");
                        nsManager.AddNamespace("syn", "http://device-services.example/synergia");
                        nsManager.AddNamespace("xop", "http://www.w3.org/2004/08/xop/include");

                        XmlNodeList xmlNodeList = xmlDoc.SelectNodes("//SOAP-ENV:Fault", nsManager);

                        // SelectNodes returns an empty list, not null, when nothing matches, so a
                        // reply without a Fault yields an empty message.
                        if (xmlNodeList == null)
                            throw new Exception("'Fault' entry not found ");

                        string errorMessage = string.Empty;

                        foreach (XmlNode xmlNode in xmlNodeList)
                        {
                            errorMessage += string.IsNullOrEmpty(errorMessage) ? string.Empty : " -";

                            // These paths begin with "//", so they search the whole document, not
                            // only this Fault. With several faults, the first Reason and Detail
                            // are repeated for each one, joined by " -".
                            XmlNodeList xmlNodeListReason = xmlNode.SelectNodes("//SOAP-ENV:Reason//SOAP-ENV:Text", nsManager);
                            XmlNodeList xmlNodeListDetail = xmlNode.SelectNodes("//SOAP-ENV:Detail", nsManager);
                            // "?" stands in for a missing Reason when a Detail exists. Example:
                            // Detail only gives "? (detail text)".
                            errorMessage += xmlNodeListReason != null && xmlNodeListReason.Count > 0 ? xmlNodeListReason[0].InnerText : (xmlNodeListDetail != null && xmlNodeListDetail.Count > 0 ? "?" : string.Empty);
                            if (xmlNodeListDetail != null && xmlNodeListDetail.Count > 0)
                            {
                                errorMessage += " (";
                                errorMessage += xmlNodeListDetail[0].InnerText;
                                errorMessage += ")";
                            }
                        }

                        return errorMessage;
                    }
                    catch (Exception ex)
                    {
                        // Parsing errors come back as text, so this method never throws for
                        // malformed reply content.
                        return string.Format("Error parsing SoapError : {0}", ex.Message);
                    }
                }
            }

            /// <summary>
            /// Loads an instance of type T from specified base path:T.xml.
            /// </summary>
            /// <typeparam name="T">The type to load.</typeparam>
            /// <param name="basePath">The base path.</param>
            /// <returns>Returns the requested instance of type T; Or null if file not found in path location.</returns>
            public static T LoadFromFile<T>(string basePath) where T : class
            {
                // Uses a throwaway instance only to reuse the instance loader. The
                // active-configuration check then sees this static method as the caller, so only
                // the non-"Active_" file is ever loaded here.
                return new ClientWrapperCommon { InOutPath = basePath }.LoadFromFile<T>();
            }

            /// <summary>
            /// Loads the NH Version infos.
            /// </summary>
            /// <returns>
            /// Returns the NH version from the xml file.
            /// </returns>
            public virtual NhVersionInfo[] NhLoadVersionInfo()
            {
                // The ConnectionInfo fields are filled only when the version infos are already
                // cached. On a first load nothing is cached yet, and the getter calls back into
                // this method. Overrides are expected to supply the data, because this base
                // version on its own returns null when nothing is cached.
                if (nhversionInfos != null)
                {
                    foreach (NhVersionInfo info in NhVersionInfos)
                    {
                        if (info.Name.Equals(VersionInfoHelper.SerialNumber))
                        {
                            serialNumber = info.Value;
                            if (ConnectionInfo.SerialNumber != serialNumber)
                            {
                                ConnectionInfo.SerialNumber = serialNumber;
                            }
                        }
                        else if (info.Name.Equals(VersionInfoHelper.Firmware))
                        {
                            ConnectionInfo.FirmwareVersion = Version.TryParse(info.Value, out Version ver) ? ver : new Version(0, 0, 0, 0);
                        }
                        else if (info.Name.Equals(VersionInfoHelper.Wsdl))
                        {
                            ConnectionInfo.WsdlVersion = Version.TryParse(info.Value, out Version ver) ? ver : new Version(0, 0, 0, 0);
                        }
                        else
                        {
                            if (info.Name.Equals(VersionInfoHelper.Udp))
                            {
                                ConnectionInfo.UdpVersion = Version.TryParse(info.Value, out Version ver) ? ver : new Version(0, 0, 0, 0);
                            }

                            // "N/A" leaves HardwareId and ProductId unchanged. Any other value
                            // that is not a GUID throws FormatException.
                            if (info.Name.Equals(VersionInfoHelper.HardwareId) && info.Value != NotAvailable)
                            {
                                ConnectionInfo.HardwareId = new Guid(info.Value);
                            }

                            // Parsed with the current culture, so a decimal separator that does
                            // not match the culture fails the parse or changes the value. When
                            // parsing fails, the old BuildNumber is kept.
                            if (info.Name.Equals(VersionInfoHelper.BuildNumber)
                                && decimal.TryParse(info.Value, out decimal buildNumberDecimal))
                            {
                                ConnectionInfo.BuildNumber = buildNumberDecimal;
                            }

                            if (info.Name.Equals(VersionInfoHelper.ProductId) && info.Value != NotAvailable)
                            {
                                ConnectionInfo.ProductId = new Guid(info.Value);
                            }
                        }
                    }
                }

                return nhversionInfos;
            }

            /// <summary>
            /// Analyse the exception and maps it to one of the expected communication specific exceptions.
            /// The analysis is based on exception type and message content.
            /// </summary>
            /// <param name="name">The DNS name.</param>
            /// <param name="identifier">The serial number.</param>
            /// <param name="ex">The exception.</param>
            /// <param name="method">The method.</param>
            /// <param name="messageLogger">The message logger.</param>
            /// <returns>Returns the mapped communication specific exception.</returns>
            protected Exception AnalyseException(string name, string identifier, Exception ex, string method, IMessageLogger messageLogger)
            {
                // Returns whether anything was actually logged. That result decides whether the
                // "IsLogged" marker is set, so callers can avoid logging the same exception twice.
                Func<LoggerLevels, object, Exception, bool> log = (level, o, exception) => 
                {
                    if (messageLogger != null && LogExceptions)
                    {
                        messageLogger.Log(level, string.Format("{0}.{1}: {2}", name, identifier, o), exception);
                        return true;
                    } else 
                        return false;
                };
                Func<Exception, bool, Exception> setLoggedFlag = (exception, b) => 
                {
                    // The Data.Contains check keeps the marker from being added twice, which would
                    // throw ArgumentException.
                    if (b && !exception.Data.Contains("IsLogged"))
                    {
                        exception.Data.Add("IsLogged", null);
                    }
                    return exception;
                };

                // These exceptions are already specific enough, so they are returned as they are,
                // only marked as logged.
                if (ex is EndpointNotFoundException)
                {
                    return setLoggedFlag(ex, log(LoggerLevels.Debug, "Endpoint not found", null));
                }

                if (ex is TimeoutException)
                {
                    return setLoggedFlag(ex, log(LoggerLevels.Debug, "TimeOut", null));
                }

                if (ex is ProcessCancelledException)
                {
                    return setLoggedFlag(ex, log(LoggerLevels.Info, "Cancelled by user", null));
                }

                if (ex is SshException)
                {
                    return setLoggedFlag(ex, log(LoggerLevels.Info, "SSH file access error", null));
                }

                string exceptionMessage = ex.Message;

                // Only web failures wrapped as an inner exception get a detailed mapping.
                // Everything else becomes a generic CommunicationException.
                if (ex.InnerException is WebException webEx)
                {
                    if (webEx.Response?.ContentType != null && webEx.Response.ContentType.ToLower().StartsWith("application/soap"))
                    {
                        exceptionMessage = GetSoapErrorText(webEx);
                    }
                    else
                    {
                        if (webEx.InnerException is IOException ioException)
                        {
                            // Socket error 10053 is a connection aborted by the local host. It is
                            // reported like the 501 case, as the device possibly running its
                            // maintenance system.
                            if (ioException.InnerException is SocketException socketException && socketException.ErrorCode == 10053)
                            {
                                exceptionMessage = socketException.Message;
                                return ReportMaintenanceSystemRunning(ex, setLoggedFlag, log, exceptionMessage);
                            }
                        }
                        else
                        {
                            exceptionMessage = webEx.Message;
                        }

                        // HTTP status mapping runs only for replies that are not SOAP, so SOAP
                        // faults always reach the text checks below.
                        if (webEx.Response is HttpWebResponse httpWebResponse)
                        {
                            if (httpWebResponse.StatusCode == HttpStatusCode.NotImplemented)
                            {
                                // Change error message if error code = 501
                                return ReportMaintenanceSystemRunning(ex, setLoggedFlag, log, exceptionMessage);
                            }
                            else
                            {
                                string exceptionDetail = string.Format(CultureInfo.CurrentCulture, Strings.ErrorHttp, (int)httpWebResponse.StatusCode, exceptionMessage);
                                return setLoggedFlag(new CommunicationException(exceptionDetail, ex), log(LoggerLevels.Debug, exceptionMessage, ex));
                            }
                        }
                    }

                    // These checks match fault text taken from the SOAP reply, or the web
                    // exception message. The first match wins.
                    if (exceptionMessage.Contains("authentication_failed"))
                    {
                        AuthenticationException authEx = new AuthenticationException(Strings.AuthenticationOnDeviceFailed, ex);
                        return setLoggedFlag(authEx, log(LoggerLevels.Error, exceptionMessage, null));
                    }

                    if (exceptionMessage.Contains("database_insert_failed"))
                    {
                        // The user message depends on the product. ProductId is known only after
                        // the version infos have been applied.
                        var deviceCommunicationFailedEx = ConnectionInfo.ProductId == ProductGuids.SmartCheckProductId
                            ? new CommunicationException(Strings.ErrorCommunicationConfigurationCantSendToDevice, webEx)
                            : new CommunicationException(Strings.ErrorCommunicationConfigurationCantSendToProLinkDevice, webEx);

                        return setLoggedFlag(deviceCommunicationFailedEx, log(LoggerLevels.Error, exceptionMessage, null));
                    }

                    if (exceptionMessage.Contains("Unable to connect to the remote server"))
                    {
                        var endpointNotFoundEx = new EndpointNotFoundException(string.Format(Strings.ErrorDeviceUnReachable, name), ex);
                        return setLoggedFlag(endpointNotFoundEx, log(LoggerLevels.Warning, exceptionMessage, null));
                    }

                    var commEx = new CommunicationException(Strings.UnknownErrorDuringCommunication, webEx);

                    if (messageLogger != null)
                    {
                        // The full exception is attached only when warning-level logging is
                        // enabled; otherwise only a debug line is written.
                        setLoggedFlag(commEx, messageLogger.IsEnabled(LoggerLevels.Warning)
                            ? log(LoggerLevels.Warning, exceptionMessage, webEx)
                            : log(LoggerLevels.Debug, exceptionMessage, null));
                    }

                    return commEx;
                }
                return setLoggedFlag(new CommunicationException(Strings.UnknownErrorDuringCommunication, ex), log(LoggerLevels.Debug, exceptionMessage, ex));
            }

            /// <summary>
            /// Handles the exception and hands it over to the message logger.
            /// </summary>
            /// <param name="ex">The exception.</param>
            /// <param name="method">The method.</param>
            /// <returns>Returns the processed Exception.</returns>
            protected Exception HandleException(Exception ex, string method)
            {
                // Endpoint must be set before any error handling. The serial number is read from
                // the field, not the property, so handling an error never starts loading version
                // infos.
                return AnalyseException(Endpoint.Uri.ToString(), serialNumber ?? string.Empty, ex, method, MessageLogger);
            }

            /// <summary>
            /// Reports that the SmartCheck system is running in maintenance mode.
            /// </summary>
            /// <param name="ex">The exception.</param>
            /// <param name="setLoggedFlag">The set logged flag.</param>
            /// <param name="logMessage">The log message.</param>
            /// <param name="logAction">The log action.</param>
            /// <returns>Returns the processed Exception.</returns>
            protected Exception ReportMaintenanceSystemRunning(Exception ex, Func<Exception, bool, Exception> setLoggedFlag, Func<LoggerLevels, object, Exception, bool> logAction, string logMessage)
            {
                var commEx = new CommunicationException(Strings.ErrorCommunicationDeviceMightBeInMaintenanceSystem, ex);

                return setLoggedFlag(commEx, logAction(LoggerLevels.Debug, logMessage, ex));
            }

            /// <summary>
            /// Loads an instance of type T from base path:T.xml.
            /// </summary>
            /// <typeparam name="T">The type to load.</typeparam>
            /// <returns>Returns the requested instance of type T; Or null if file not found in path location.</returns>
            /// <exception cref="ArgumentException">This exception is thrown if an object of a certain type is expected but an object of another type is found within the xml file.
            /// It is likely that the requested wsdl version doesn't match the wsdl version embedded in the xml file.
            /// Please check your 'UpdateManagerDirectory' setting for existing wsdl versions and your 'Version' setting for the currently requested wsdl version.
            /// If you are using the 'WsdlVersion.exe' tool for generating type files, please ensure to set the 'Version' parameter properly.
            /// If you completely removed a type from the wsdl, you need to update the type mapping file manually.</exception>
            protected T LoadFromFile<T>() where T : class
            {
                // The caller's name decides the file: a caller named "LoadActive...Configuration"
                // (case-insensitive) loads the "Active_" prefixed file. This method must be called
                // directly from that loader, since an intermediate helper or inlining changes the
                // frame one level up and the wrong file is read.
                string method = new StackFrame(1).GetMethod().Name;

                bool isActiveConfiguration = method.EndsWith("Configuration", true, CultureInfo.InvariantCulture) && method.StartsWith("LoadActive", true, CultureInfo.InvariantCulture);
                string fileBaseName = CreateFileBaseName(typeof(T).Name, isActiveConfiguration);

                string fileToLoad = Path.Combine(InOutPath, fileBaseName + ".xml");

                if (File.Exists(fileToLoad))
                {
                    try
                    {
                        return (T)BaseSerializer.LoadFromFile(fileToLoad, typeof(T));
                    }
                    catch (ArgumentException ex)
                    {
                        string message = ex.Message;
                        // A type mismatch is retried once with a name mapping from the type found
                        // in the file to the requested type. Any other ArgumentException, or a
                        // file that does not exist, ends in a null return rather than an
                        // exception.
                        if (message.StartsWith("Expected type"))
                        {
                            // FIX: the type and name is irrelevant here, because we do not know exactly what we are doing here. 
                            // The requested type is correct, but is in another namespace. So we can handle this case here. 
                            // Remeber: As nested types are in the same namespace, and they are actually requested during serializing/deserializer
                            // this still works.
                            // We should never get back here if the nested type has been requestd as user type. Remember this when changing the type
                            // file structure in the future!

                            message = message.Replace("Expected type", string.Empty).Replace("Parameter name", string.Empty).Replace(ex.ParamName, string.Empty).TrimEnd(Array.Empty<char>()).TrimEnd(':').TrimEnd(Environment.NewLine.ToCharArray());
                            // After the fixed words are stripped, the message is expected to read
                            // "requested, found actual". The first part is the requested type and
                            // the second the type stored in the file. A message without a comma
                            // makes arg[1] throw IndexOutOfRangeException, which this catch does
                            // not handle.
                            string[] arg = message.Split(',');
                            string typeInFileName = arg[1].Replace("found", string.Empty).Trim();
                            // Array type names get the same "[]" encoding that CreateFileBaseName
                            // uses, so the mapping keys match the names in the serialized XML.
                            typeInFileName = typeInFileName.Contains("[]") ? typeInFileName.Replace("[]", @"_x005B__x005D_") : typeInFileName;

                            string requestedTypeName = arg[0].Trim();
                            requestedTypeName = requestedTypeName.Contains("[]") ? requestedTypeName.Replace("[]", @"_x005B__x005D_") : requestedTypeName;

                            return (T)BaseSerializer.LoadFromFile(fileToLoad, typeof(T), new Dictionary<string, string> { { typeInFileName, requestedTypeName } });
                        }
                    }
                }

                return null;
            }
        }
    }
}
