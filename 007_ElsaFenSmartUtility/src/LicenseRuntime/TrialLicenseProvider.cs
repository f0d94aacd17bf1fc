/*
 * Supplies the component-model license provider that loads a license, checks it against this
 * machine, enforces expiry and handles trial resets. GetLicense, the daily check and ReloadLicense
 * all call ail5Q0O64u, each passing different bytes. The load helpers read a candidate from bytes
 * or files and require its key to match a reference license. AcceptLicense then checks hardware
 * ids or local entries before the candidate replaces loadedLicense. OnLicenseExpired reads the
 * static ActiveLicense to show a notice form through reflection, start a configured program and
 * possibly end the process. Trial-reset state is kept in registry keys and in folders under the
 * common application data folder.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using LicenseCore = Gq8YVSZ6352TRqkAnh.kcGQxWHrGPHBFw1FMb;
using LicenseState = X8lUt5GsYqb0QX9jNV.d4W5lOqOn3FhUf1owV;
using ProtectionRuntime = XI7o9RRkw1I6Plj98o.aiaawKLbNOQOxRpMCf;
using Strings = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln;
using Timer = System.Threading.Timer;

namespace LicenseRuntime;

internal partial class TrialLicenseProvider : LicenseProvider
{
    /// <summary>
    /// InvokeMember uses these flags to set a property declared directly on the notice form type,
    /// public or not. Properties that the form only inherits are not found.
    /// </summary>
    private const BindingFlags SetPropertyFlags = BindingFlags.DeclaredOnly | BindingFlags.Instance |
                                                  BindingFlags.Public | BindingFlags.NonPublic |
                                                  BindingFlags.SetProperty;

    /// <summary>
    /// Shared by all instances and null after the static constructor runs. OnLicenseExpired,
    /// IsValidResponse, ApplyTrialReset, CreateTrialResetRequest and GetTrialKeyName all
    /// dereference it, so it must be set before any of them is called.
    /// </summary>
    internal static LicenseCore.FatM56kFlsmsGgdOq7 ActiveLicense;

    private Timer expiryTimer;

    private Timer checkTimer;

    /// <summary>
    /// OnLicenseExpired builds the notice through this type's parameterless constructor, so the
    /// type must have one.
    /// </summary>
    private Type noticeFormType;

    /// <summary>
    /// Holds the license this instance accepted. The constructor sets it to an empty object, and
    /// AcceptLicense calls HQteSK5eiT on the previous value before replacing it.
    /// </summary>
    private LicenseCore.FatM56kFlsmsGgdOq7 loadedLicense;

    /// <summary>
    /// daysValue, executionsValue, instancesValue and runtimeValue are substituted into the notice
    /// text. They start at 0, 1, 1 and 1.
    /// </summary>
    private static int daysValue;

    private static int executionsValue;

    private static int instancesValue;

    private static int runtimeValue;

    /// <summary>
    /// The eight hardware id fields are filled by RefreshHardwarePelrimex in the order
    /// ComputeHardwarePelrimex returns, and MatchesHardware reads them. Until they are refreshed
    /// they are empty strings.
    /// </summary>
    private static string hardwareId;

    private static string hardwareIdVariant1;

    private static string hardwareIdVariant2;

    private static string hardwareIdVariant3;

    private static string hardwareIdVariant4;

    private static string currentHardwareId;

    private static string hardwareIdVariant5;

    private static string systemHardwareId;

    private static int usageLimit;

    private static int usageCount;

    private static string licenseMessage;

    private static DateTime startTime;

    /// <summary>
    /// The static constructor stores the current time including the time of day, while OnDailyCheck
    /// compares against midnight. As a result, the first daily check always runs unless startup
    /// happened exactly at midnight.
    /// </summary>
    private static DateTime lastCheckDate;

    private static bool validated;

    private static bool expired;

    private static bool initialized;

    /// <summary>
    /// Set at most once, by OnLicenseExpired, so later expiries do not start a second forced-exit
    /// timer.
    /// </summary>
    private static ShutdownTimer shutdownTimer;

    /// <summary>
    /// Holds the raw bytes of the most recently accepted license. It starts as an empty array and
    /// keeps its old value if reading the new bytes throws.
    /// </summary>
    private static byte[] licenseFileBytes;

    /// <summary>
    /// Ends the process immediately with the given exit code. Normal shutdown code, finally blocks
    /// and pending writes do not run.
    /// </summary>
    [DllImport("kernel32.dll", CharSet = CharSet.Auto, EntryPoint = "TerminateProcess", SetLastError = true)]
    internal static extern bool TerminateProcess(IntPtr processHandle, int exitCode);

    [DllImport("kernel32.dll", CharSet = CharSet.Ansi, EntryPoint = "GetCurrentProcess", SetLastError = true)]
    internal static extern IntPtr GetCurrentProcess();

    [MethodImpl(MethodImplOptions.NoInlining)]
    private bool CopyRegistryKeyToCurrentUser(RegistryKey source, string targetPath)
    {
        // CreateSubKey opens the target if it already exists. The method returns true whenever it
        // returns at all, because registry errors propagate as exceptions.
        RegistryKey target = Registry.CurrentUser.CreateSubKey(targetPath);
        CopyRegistryKey(source, target);
        target.Close();
        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void CopyRegistryKey(RegistryKey source, RegistryKey target)
    {
        // Values are copied first and then each subkey, depth first. Values with the same name in
        // the target are overwritten, and values that exist only in the target are kept.
        string[] valueNames = source.GetValueNames();
        foreach (string text in valueNames)
        {
            object value = source.GetValue(text);
            target.SetValue(text, value);
        }

        string[] subKeyNames = source.GetSubKeyNames();
        foreach (string subkey in subKeyNames)
        {
            RegistryKey sourceChild = source.OpenSubKey(subkey, false);
            RegistryKey targetChild = target.CreateSubKey(subkey);
            CopyRegistryKey(sourceChild, targetChild);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ExportRegistryValues(RegistryKey source, string fileName)
    {
        // Each name and value are joined with the same separator that is placed between pairs, so
        // the text alternates name, value, name, value. For example, values A=1 and B=2 give "A",
        // sep, "1", sep, "B", sep, "2". The values go through ToString before LicenseCore writes
        // the text to fileName.
        string text = "";
        string[] valueNames = source.GetValueNames();
        foreach (string name in valueNames)
        {
            string value = source.GetValue(name).ToString();
            if (text.Length > 0)
            {
                text += Strings.iAGT7PZUW(40124);
            }

            text = text + name + Strings.iAGT7PZUW(40124) + value;
        }

        LicenseCore writer = new LicenseCore();
        writer.ECq3X4kMBI(text, fileName);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ImportRegistryValues(string data, string targetPath)
    {
        LicenseCore reader = new LicenseCore();
        // lWc3xVgMdt transforms data before the '|' split. The parts are then used in name and
        // value pairs. An odd trailing part is ignored because the loop runs Length / 2 times; for
        // example, five parts give two pairs. Every value is stored as a string.
        string[] array = reader.lWc3xVgMdt(data).Split('|');
        RegistryKey registryKey = Registry.CurrentUser.CreateSubKey(targetPath);
        for (int i = 0; i < array.Length / 2; i++)
        {
            registryKey.SetValue(array[i * 2], array[i * 2 + 1]);
        }

        registryKey.Close();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
    {
        // All of the arguments are ignored, and loading runs with an empty array. OnDailyCheck
        // passes the single byte {1} instead, and ReloadLicense passes the caller's bytes.
        return ail5Q0O64u(new byte[0]);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnLicenseExpired(object state)
    {
        // The timer is disposed first so the callback does not run again. A failure here, such as
        // a null timer, is ignored.
        try
        {
            expiryTimer.Dispose();
        }
        catch
        {
        }

        // When cCB57oOEes is set, the process ends at the bottom of this method. The shutdown
        // timer still forces an exit 90000 ms later if the notice or the program launch below
        // never returns.
        if (ActiveLicense.cCB57oOEes && shutdownTimer == null)
        {
            shutdownTimer = new ShutdownTimer();
        }

        try
        {
            // When G2p5MEiQyo is set, a notice form is built, three of its properties are set from
            // the license, and its message text has each placeholder replaced by the current limit
            // values. Any failure during this setup is swallowed by the outer catch, and the
            // launch and termination steps still run.
            if (ActiveLicense.G2p5MEiQyo)
            {
                ConstructorInfo constructor = noticeFormType.GetConstructor(new Type[0]);
                object notice = constructor.Invoke(new object[0]);
                noticeFormType.InvokeMember(Strings.iAGT7PZUW(50508), SetPropertyFlags, null, notice, new object[1] { ActiveLicense.Hw55HW6w2R });
                noticeFormType.InvokeMember(Strings.iAGT7PZUW(50546), SetPropertyFlags, null, notice, new object[1] { ActiveLicense.pr15ugqCG8 });
                noticeFormType.InvokeMember(Strings.iAGT7PZUW(50596), SetPropertyFlags, null, notice, new object[1] { ActiveLicense.eti5sRt0RW });
                string text = ActiveLicense.vsP5w7PcVW;
                // Two different placeholders both receive daysValue.
                text = text.Replace(Strings.iAGT7PZUW(50642), daysValue.ToString());
                text = text.Replace(Strings.iAGT7PZUW(50800), daysValue.ToString());
                text = text.Replace(Strings.iAGT7PZUW(50840), executionsValue.ToString());
                text = text.Replace(Strings.iAGT7PZUW(50864), instancesValue.ToString());
                text = text.Replace(Strings.iAGT7PZUW(50898), runtimeValue.ToString());
                noticeFormType.InvokeMember(Strings.iAGT7PZUW(50930), SetPropertyFlags, null, notice, new object[1] { text });
                try
                {
                    // This is the only member invoked as a method rather than a property. Its own
                    // exceptions are swallowed, so a failure in the form does not skip the steps
                    // that follow.
                    noticeFormType.InvokeMember(Strings.iAGT7PZUW(50962), BindingFlags.InvokeMethod, null, notice, new object[0]);
                }
                catch
                {
                }
            }
        }
        catch
        {
        }

        // L755eR2Ky1 holds a command line to run after expiry. An empty string skips the launch
        // entirely.
        if (ActiveLicense.L755eR2Ky1.Length > 0)
        {
            string fileName = ActiveLicense.L755eR2Ky1.Trim();
            string arguments = "";
            try
            {
                // The split happens only when the marker is found after position 0. The file name
                // keeps five characters from the match, and the rest becomes the arguments. For
                // example, a match at index 10 gives a file name of characters 0 to 14 and
                // arguments from 15 onward, both trimmed.
                int num = fileName.ToUpper().IndexOf(Strings.iAGT7PZUW(50986));
                if (num > 0)
                {
                    arguments = fileName.Substring(num + 5).Trim();
                    fileName = fileName.Substring(0, num + 5).Trim();
                }
            }
            catch
            {
            }

            try
            {
                // A path that resolves from the current directory is preferred. Otherwise the same
                // file name is tried next to the executable. If neither file exists, the name is
                // passed to Process.Start as written.
                if (File.Exists(Path.GetFullPath(fileName)))
                {
                    fileName = Path.GetFullPath(fileName);
                }
                else if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath) +
                                     Strings.iAGT7PZUW(20900) +
                                     Path.GetFileName(fileName)))
                {
                    fileName = Path.GetDirectoryName(Application.ExecutablePath) +
                               Strings.iAGT7PZUW(20900) + Path.GetFileName(fileName);
                }
            }
            catch
            {
            }

            try
            {
                if (arguments.Length == 0)
                {
                    Process.Start(fileName);
                }
                else
                {
                    Process.Start(fileName, arguments);
                }
            }
            catch
            {
            }
        }

        // Exits at once with code 1. Nothing after this call runs, including the shutdown timer.
        if (ActiveLicense.cCB57oOEes)
        {
            TerminateProcess(GetCurrentProcess(), 1);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnDailyCheck(object state)
    {
        // Runs the recheck at most once per calendar day. It uses a new provider instance, so this
        // instance's loadedLicense is not replaced. Example: a first call at 14:30 finds a stored
        // time different from today at 00:00, so it rechecks and stores midnight; later calls on
        // the same day are skipped.
        if (lastCheckDate != new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day))
        {
            DateTime now = DateTime.Now;
            lastCheckDate = new DateTime(now.Year, DateTime.Now.Month, DateTime.Now.Day);
            new TrialLicenseProvider().ail5Q0O64u(new byte[1] { 1 });
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool IsValidResponse(string requestCode, string responseCode)
    {
        // The expected response is computed by GxXJuITbA5 from requestCode and the active
        // license's key bytes, then compared with ordinal, case-sensitive string equality. A null
        // responseCode throws instead of returning false.
        if (LicenseCore.GxXJuITbA5(requestCode, ActiveLicense.NH5PEHVwbD.YMtlZVoTvq()).ToString() == responseCode.ToString())
        {
            return true;
        }

        return false;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool ApplyTrialReset(string resetCode)
    {
        // This runs before any name derived from the key is built, which is the same order
        // CreateTrialResetRequest uses.
        LicenseCore.NBSFYDSqkuRjrv3ND8.YKklryI1kq();
        try
        {
            // The decoded code must contain at least three '|' parts. Fewer parts throw, and the
            // outer catch returns false. For example, "A|H|B" gives the hardware id "H" and the
            // reset id "ABAB".
            string[] hardwarePelrimex = ComputeHardwarePelrimex(ActiveLicense);
            string[] parts = LicenseCore.AdjJga3XaQ(resetCode, ActiveLicense.NH5PEHVwbD.YMtlZVoTvq()).Split('|');
            string resetHardwareId = parts[1];
            string resetId = parts[0] + parts[2] + parts[0] + parts[2];
            // The hardware id in the code must equal one of the eight ids this machine computes
            // now. Otherwise the code is rejected before anything is written.
            if (Array.IndexOf(hardwarePelrimex, resetHardwareId) < 0)
            {
                return false;
            }

            // A code counts as used if its marker is found in any of four places: under the first
            // prefix in HKLM and HKCU, under the second prefix in HKCU, or as the marker folder.
            // Each probe has its own try, so an access error on one still lets the others run.
            bool alreadyUsed = false;
            try
            {
                RegistryKey registryKey = Registry.LocalMachine.OpenSubKey(
                    GetResetMarkerKey(Strings.iAGT7PZUW(49896), resetId, resetHardwareId), false);
                if (registryKey != null)
                {
                    alreadyUsed = true;
                }
            }
            catch
            {
            }

            try
            {
                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey(
                    GetResetMarkerKey(Strings.iAGT7PZUW(49896), resetId, resetHardwareId), false);
                if (registryKey != null)
                {
                    alreadyUsed = true;
                }
            }
            catch
            {
            }

            try
            {
                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey(
                    GetResetMarkerKey(Strings.iAGT7PZUW(50030), resetId, resetHardwareId), false);
                if (registryKey != null)
                {
                    alreadyUsed = true;
                }
            }
            catch
            {
            }

            try
            {
                if (Directory.Exists(GetResetMarkerFolder(resetId, resetHardwareId)))
                {
                    alreadyUsed = true;
                }
            }
            catch
            {
            }

            if (alreadyUsed)
            {
                return false;
            }

            // All four markers are written before any trial data is deleted, so the same code is
            // refused next time even if a deletion fails. Each write is independent; for example,
            // a user without HKLM write access still gets the HKCU markers.
            try
            {
                RegistryKey root = Registry.LocalMachine;
                root.CreateSubKey(GetResetMarkerKey(Strings.iAGT7PZUW(49896), resetId, resetHardwareId));
                root.Close();
            }
            catch
            {
            }

            try
            {
                RegistryKey root = Registry.CurrentUser;
                root.CreateSubKey(GetResetMarkerKey(Strings.iAGT7PZUW(49896), resetId, resetHardwareId));
                root.Close();
            }
            catch
            {
            }

            try
            {
                RegistryKey root = Registry.CurrentUser;
                root.CreateSubKey(GetResetMarkerKey(Strings.iAGT7PZUW(50030), resetId, resetHardwareId));
                root.Close();
            }
            catch
            {
            }

            try
            {
                Directory.CreateDirectory(GetResetMarkerFolder(resetId, resetHardwareId));
            }
            catch
            {
            }

            // The HKLM key uses the raw trial key name, and the HKCU keys use the CHblp4i34a form,
            // matching the names CreateTrialResetRequest creates. Passing false means a missing
            // key does not throw.
            try
            {
                Registry.LocalMachine.DeleteSubKey(Strings.iAGT7PZUW(49896) + Strings.iAGT7PZUW(49946) +
                                                   GetTrialKeyName(), false);
            }
            catch
            {
            }

            try
            {
                Registry.CurrentUser.DeleteSubKey(Strings.iAGT7PZUW(49896) + Strings.iAGT7PZUW(49946) +
                                                  LicenseCore.NBSFYDSqkuRjrv3ND8.CHblp4i34a(GetTrialKeyName()), false);
            }
            catch
            {
            }

            try
            {
                Registry.CurrentUser.DeleteSubKey(Strings.iAGT7PZUW(50030) + Strings.iAGT7PZUW(49946) +
                                                  LicenseCore.NBSFYDSqkuRjrv3ND8.CHblp4i34a(GetTrialKeyName()), false);
            }
            catch
            {
            }

            try
            {
                // This non-recursive delete fails if the folder has any content, and that failure
                // is swallowed.
                Directory.Delete(GetTrialFolder());
            }
            catch
            {
            }

            // Returns true once the code is accepted and unused, whether or not the individual
            // writes and deletions above succeeded.
            return true;
        }
        catch
        {
            return false;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void ReloadLicense(byte[] data)
    {
        licenseMessage.ToString();
        // Runs the load on a new provider instance with the caller's bytes, so no existing
        // instance's loadedLicense is replaced by this call.
        new TrialLicenseProvider().ail5Q0O64u(data);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string CreateTrialResetRequest()
    {
        // Stays empty if any step fails, so callers receive "" instead of an exception.
        string text = "";
        LicenseCore.NBSFYDSqkuRjrv3ND8.YKklryI1kq();
        try
        {
            try
            {
                // The trial registry keys and folder are created if missing, and creating ones
                // that already exist is harmless. The HKCU key is made only under the second
                // prefix.
                Registry.LocalMachine.CreateSubKey(Strings.iAGT7PZUW(49896) + Strings.iAGT7PZUW(49946) +
                                                   GetTrialKeyName());
            }
            catch
            {
            }

            try
            {
                Registry.CurrentUser.CreateSubKey(Strings.iAGT7PZUW(50030) + Strings.iAGT7PZUW(49946) +
                                                  LicenseCore.NBSFYDSqkuRjrv3ND8.CHblp4i34a(GetTrialKeyName()));
            }
            catch
            {
            }

            try
            {
                Directory.CreateDirectory(GetTrialFolder());
            }
            catch
            {
            }

            try
            {
                string currentId = LicenseCore.tNHDZYMWmtbLrMrOC8.aY8diCMSL3(ActiveLicense.TJn5LUCPCu,
                    ActiveLicense.O9Q5f1v9n2, ActiveLicense.ety5O0C1h1, ActiveLicense.v1M55n2THs);
                // The request is the current hardware id passed through GxXJuITbA5 with the
                // license key, the same function IsValidResponse uses to compute its expected
                // response.
                text = LicenseCore.GxXJuITbA5(currentId, ActiveLicense.NH5PEHVwbD.YMtlZVoTvq());
            }
            catch
            {
            }
        }
        catch
        {
        }

        return text;
    }

    private static string GetTrialKeyName()
    {
        // Derived only from the active license's key bytes, so every trial location for one key
        // shares this name. It throws if ActiveLicense is null.
        return LicenseCore.KwUJaSF5qi(ActiveLicense.NH5PEHVwbD.YMtlZVoTvq());
    }

    private static string GetTrialFolder()
    {
        // The folder name is CHblp4i34a applied to GpvJ38X7i6 of a prefix plus the trial key name.
        // It sits under the common application data folder, which every user account on the
        // machine shares.
        string folderName = LicenseCore.NBSFYDSqkuRjrv3ND8.CHblp4i34a(
            LicenseCore.GpvJ38X7i6(Strings.iAGT7PZUW(50076) + GetTrialKeyName()));
        return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) +
               Strings.iAGT7PZUW(50158) + folderName;
    }

    private static string GetResetMarkerKey(string prefix, string resetId, string resetHardwareId)
    {
        // Each reset id and hardware id pair gets its own key path, so different reset codes never
        // see each other's markers.
        return string.Concat(prefix, Strings.iAGT7PZUW(50282), resetId, Strings.iAGT7PZUW(51000),
            LicenseCore.NBSFYDSqkuRjrv3ND8.CHblp4i34a(resetHardwareId), Strings.iAGT7PZUW(50288));
    }

    private static string GetResetMarkerFolder(string resetId, string resetHardwareId)
    {
        // The trial key name, hardware id and reset id are all part of the hashed input, so marker
        // folders differ between keys and between codes.
        string folderName = LicenseCore.NBSFYDSqkuRjrv3ND8.CHblp4i34a(
            LicenseCore.GpvJ38X7i6(Strings.iAGT7PZUW(51046) + GetTrialKeyName() + resetHardwareId + resetId));
        return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) +
               Strings.iAGT7PZUW(50158) + folderName;
    }

    private static string[] ComputeHardwarePelrimex(LicenseCore.FatM56kFlsmsGgdOq7 license)
    {
        // The order of the eight ids is fixed. RefreshHardwarePelrimex assigns the fields by
        // index, so a reorder here must be matched there. The five variant ids take the license's
        // four flags.
        string baseId = LicenseCore.tNHDZYMWmtbLrMrOC8.Nrmd2wZMp4();
        string variant1 = LicenseCore.tNHDZYMWmtbLrMrOC8.KmddOOGmcg(license.TJn5LUCPCu, license.O9Q5f1v9n2,
            license.ety5O0C1h1, license.v1M55n2THs);
        string variant2 = LicenseCore.tNHDZYMWmtbLrMrOC8.ptFdLZhlyR(license.TJn5LUCPCu, license.O9Q5f1v9n2,
            license.ety5O0C1h1, license.v1M55n2THs);
        string variant3 = LicenseCore.tNHDZYMWmtbLrMrOC8.AygdR7HoS8(license.TJn5LUCPCu, license.O9Q5f1v9n2,
            license.ety5O0C1h1, license.v1M55n2THs);
        string variant4 = LicenseCore.tNHDZYMWmtbLrMrOC8.oh5dTW3EFP(license.TJn5LUCPCu, license.O9Q5f1v9n2,
            license.ety5O0C1h1, license.v1M55n2THs);
        string currentId = LicenseCore.tNHDZYMWmtbLrMrOC8.aY8diCMSL3(license.TJn5LUCPCu, license.O9Q5f1v9n2,
            license.ety5O0C1h1, license.v1M55n2THs);
        string variant5 = LicenseCore.tNHDZYMWmtbLrMrOC8.l8Sd0c8inD(license.TJn5LUCPCu, license.O9Q5f1v9n2,
            license.ety5O0C1h1, license.v1M55n2THs);
        string systemId = LicenseCore.tNHDZYMWmtbLrMrOC8.MWQdfAyXQo();
        // When the system id comes back as one particular value, slot 7 takes currentId instead,
        // so that value itself is never offered as a match.
        if (systemId == Strings.iAGT7PZUW(39320))
        {
            systemId = currentId;
        }

        return new string[] { baseId, variant1, variant2, variant3, variant4, currentId, variant5, systemId };
    }

    private static void RefreshHardwarePelrimex(LicenseCore.FatM56kFlsmsGgdOq7 license)
    {
        string[] pelrimex = ComputeHardwarePelrimex(license);
        hardwareId = pelrimex[0];
        hardwareIdVariant1 = pelrimex[1];
        hardwareIdVariant2 = pelrimex[2];
        hardwareIdVariant3 = pelrimex[3];
        hardwareIdVariant4 = pelrimex[4];
        currentHardwareId = pelrimex[5];
        hardwareIdVariant5 = pelrimex[6];
        systemHardwareId = pelrimex[7];
    }

    private static bool MatchesHardware(LicenseCore.FatM56kFlsmsGgdOq7 license)
    {
        // The license's stored id is first checked by xy5d42nvst with its flags. Only if that
        // fails is it compared for exact equality with each cached id. The cache must be refreshed
        // first; otherwise only empty strings are compared.
        if (LicenseCore.tNHDZYMWmtbLrMrOC8.xy5d42nvst(license.FGK5SYU0x4, license.TJn5LUCPCu,
                license.O9Q5f1v9n2, license.ety5O0C1h1, license.v1M55n2THs))
        {
            return true;
        }

        string[] pelrimex =
        {
            hardwareId, hardwareIdVariant1, hardwareIdVariant2, hardwareIdVariant3, hardwareIdVariant4,
            currentHardwareId, hardwareIdVariant5, systemHardwareId
        };
        foreach (string id in pelrimex)
        {
            if (id.ToString() == license.FGK5SYU0x4.ToString())
            {
                return true;
            }
        }

        return false;
    }

    private static bool MatchesLocalEntries(LicenseCore.FatM56kFlsmsGgdOq7 license)
    {
        // The local entries must match the license's entries in count and index by index: each
        // entry's N7cWsTE0xU count, its trimmed Name, then its trimmed sub-values. A sub-value
        // that is null on either side counts as a match. The same entries in a different order
        // fail.
        LicenseCore.a5VoDDvLrppUdj9tqf local = LicenseCore.qJBJq60msy();
        if (local.ovJ93h1KIQ().Count != license.Dqo5hATlPo.ovJ93h1KIQ().Count)
        {
            return false;
        }

        for (int i = 0; i < local.ovJ93h1KIQ().Count; i++)
        {
            LicenseCore.u12Clgj73xSPVDie4B localEntry = local.ovJ93h1KIQ().aA3WCoNrbJ(i);
            LicenseCore.u12Clgj73xSPVDie4B licensedEntry = license.Dqo5hATlPo.ovJ93h1KIQ().aA3WCoNrbJ(i);
            if (localEntry.N7cWsTE0xU() != licensedEntry.N7cWsTE0xU())
            {
                return false;
            }

            if (localEntry.Name.Trim().ToString() != licensedEntry.Name.Trim().ToString())
            {
                return false;
            }

            for (int j = 0; j < localEntry.N7cWsTE0xU(); j++)
            {
                if (localEntry.w5AWZ1ragB(j).KuD9RlcPM8() != null &&
                    licensedEntry.w5AWZ1ragB(j).KuD9RlcPM8() != null &&
                    localEntry.w5AWZ1ragB(j).KuD9RlcPM8().Trim().ToString() !=
                    licensedEntry.w5AWZ1ragB(j).KuD9RlcPM8().Trim().ToString())
                {
                    return false;
                }
            }
        }

        return true;
    }

    private static bool HasMatchingKey(LicenseCore.FatM56kFlsmsGgdOq7 candidate,
        LicenseCore.FatM56kFlsmsGgdOq7 reference)
    {
        bool matches = true;
        // The loop runs over the candidate's length and reads the reference at the same index. A
        // shorter reference therefore throws, a longer one is compared only by prefix, and a
        // mismatch does not end the loop early.
        for (int i = 0; i < candidate.NH5PEHVwbD.YMtlZVoTvq().Length; i++)
        {
            if (candidate.NH5PEHVwbD.YMtlZVoTvq()[i] != reference.NH5PEHVwbD.YMtlZVoTvq()[i])
            {
                matches = false;
            }
        }

        // Keys shorter than 32 bytes are always rejected. For example, a 16-byte candidate whose
        // bytes all match still returns false.
        if (candidate.NH5PEHVwbD.YMtlZVoTvq().Length < 32)
        {
            matches = false;
        }

        return matches;
    }

    private bool AcceptLicense(LicenseCore.FatM56kFlsmsGgdOq7 candidate, Func<byte[]> readBytes)
    {
        // When dOj5rU96iO is set, the license is tied to this machine. The cached ids are
        // refreshed, then a license with a hardware id must match one of them, and a license
        // without one must carry matching local entries. A rejected candidate gets HQteSK5eiT, and
        // loadedLicense stays unchanged.
        if (candidate.dOj5rU96iO)
        {
            RefreshHardwarePelrimex(candidate);
            if (candidate.FGK5SYU0x4.Length > 0)
            {
                if (!MatchesHardware(candidate))
                {
                    candidate.HQteSK5eiT();
                    return false;
                }
            }
            else if (candidate.Dqo5hATlPo == null || !MatchesLocalEntries(candidate))
            {
                candidate.HQteSK5eiT();
                return false;
            }
        }

        if (loadedLicense != null)
        {
            loadedLicense.HQteSK5eiT();
        }

        loadedLicense = candidate;
        try
        {
            // The bytes are read only after acceptance, so rejected candidates are never read
            // twice. A failed read keeps the previous licenseFileBytes and still returns true.
            licenseFileBytes = readBytes();
        }
        catch
        {
        }

        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private bool LoadLicenseFromBytes(LicenseCore.FatM56kFlsmsGgdOq7 reference, byte[] data)
    {
        try
        {
            LicenseCore.FatM56kFlsmsGgdOq7 candidate = new LicenseCore.FatM56kFlsmsGgdOq7();
            // The data is parsed with the reference license's DiTP5YZkyw value and the reference
            // itself. Any exception, including one from HasMatchingKey, returns false.
            candidate.FLpPGRsVxT(data, reference.DiTP5YZkyw, reference);
            if (!HasMatchingKey(candidate, reference))
            {
                candidate.HQteSK5eiT();
                return false;
            }

            return AcceptLicense(candidate, () => data);
        }
        catch (Exception)
        {
            return false;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private bool LoadLicenseFromFolder(LicenseCore.FatM56kFlsmsGgdOq7 reference, string folder)
    {
        // iLIPQlQPCA names either an exact file or a search pattern. When it is non-empty and
        // lacks a certain substring, it is joined to the folder as one file, and a missing file
        // returns false.
        if (reference.iLIPQlQPCA.Length > 0 && reference.iLIPQlQPCA.IndexOf(Strings.iAGT7PZUW(51128)) < 0)
        {
            string path = folder + Strings.iAGT7PZUW(20900) + reference.iLIPQlQPCA;
            if (!File.Exists(path))
            {
                return false;
            }

            try
            {
                LicenseCore.FatM56kFlsmsGgdOq7 candidate = new LicenseCore.FatM56kFlsmsGgdOq7();
                candidate.dXjPdrSL1P(path, reference.DiTP5YZkyw, reference);
                if (!HasMatchingKey(candidate, reference))
                {
                    candidate.HQteSK5eiT();
                    return false;
                }

                return AcceptLicense(candidate, () => ReadFileBytes(path));
            }
            catch
            {
                return false;
            }
        }

        string pattern = Strings.iAGT7PZUW(51134);
        if (reference.iLIPQlQPCA.Length > 0)
        {
            pattern = reference.iLIPQlQPCA;
        }

        // This call sits outside any try, so a missing folder throws to the caller. Files are
        // tried in GetFiles order. The first one whose key matches decides the result, even if
        // AcceptLicense then rejects it, and later files are not tried.
        string[] files = Directory.GetFiles(folder, pattern);
        foreach (string file in files)
        {
            try
            {
                LicenseCore.FatM56kFlsmsGgdOq7 candidate = new LicenseCore.FatM56kFlsmsGgdOq7();
                candidate.dXjPdrSL1P(file, reference.DiTP5YZkyw, reference);
                if (!HasMatchingKey(candidate, reference))
                {
                    candidate.HQteSK5eiT();
                    continue;
                }

                return AcceptLicense(candidate, () => ReadFileBytes(file));
            }
            catch
            {
            }
        }

        return false;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private bool LoadLicenseFromApplicationFolder(LicenseCore.FatM56kFlsmsGgdOq7 reference)
    {
        return LoadLicenseFromFolder(reference, Path.GetDirectoryName(Application.ExecutablePath));
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private byte[] ReadFileBytes(string path)
    {
        // The buffer is sized to the file's length when the file is opened, and the file is read
        // with a single Read call.
        FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read);
        byte[] buffer = new byte[fileStream.Length];
        fileStream.Read(buffer, 0, buffer.Length);
        fileStream.Close();
        return buffer;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public TrialLicenseProvider()
    {
        ProtectionRuntime.k68ft1xz4Jwwx();
        // Starts with an empty license object instead of null.
        loadedLicense = new LicenseCore.FatM56kFlsmsGgdOq7();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    static TrialLicenseProvider()
    {
        ProtectionRuntime.k68ft1xz4Jwwx();
        // Resets all shared state when the type is first used. startTime and lastCheckDate record
        // that moment.
        ActiveLicense = null;
        daysValue = 0;
        executionsValue = 1;
        instancesValue = 1;
        runtimeValue = 1;
        hardwareId = "";
        hardwareIdVariant1 = "";
        hardwareIdVariant2 = "";
        hardwareIdVariant3 = "";
        hardwareIdVariant4 = "";
        currentHardwareId = "";
        hardwareIdVariant5 = "";
        systemHardwareId = "";
        usageLimit = int.MaxValue;
        usageCount = 0;
        licenseMessage = "";
        startTime = DateTime.Now;
        lastCheckDate = DateTime.Now;
        validated = false;
        expired = false;
        initialized = false;
        shutdownTimer = null;
        licenseFileBytes = new byte[0];
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetUseMachineKeyStore(bool value)
    {
        // This static setting is process-wide and affects RSACryptoServiceProvider instances
        // created afterwards.
        RSACryptoServiceProvider.UseMachineKeyStore = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool IsLicenseValid()
    {
        // The members from here on each forward one call. Every object parameter is cast to the
        // expected type, so a wrong type throws InvalidCastException inside the helper.
        return LicenseState.iOng3FhUf();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void RefreshLicenseState()
    {
        LicenseState.QcvbukeMs();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static DateTime GetNow()
    {
        return DateTime.Now;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static Type GetTypeFromHandle(RuntimeTypeHandle handle)
    {
        return Type.GetTypeFromHandle(handle);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetExecutablePath()
    {
        return Application.ExecutablePath;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static int GetStringLength(object text)
    {
        // A null argument throws NullReferenceException rather than returning 0.
        return ((string)text).Length;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetManifestResourceStream(object assembly, object name)
    {
        return ((Assembly)assembly).GetManifestResourceStream((string)name);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetBaseStream(object reader)
    {
        return ((BinaryReader)reader).BaseStream;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetStreamPosition(object stream, long position)
    {
        ((Stream)stream).Position = position;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static long GetStreamLength(object stream)
    {
        return ((Stream)stream).Length;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object ReadBytes(object reader, int count)
    {
        return ((BinaryReader)reader).ReadBytes(count);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetStringResource()
    {
        return Strings.f8LPn9SxS();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetCipherMode(object algorithm, CipherMode mode)
    {
        ((SymmetricAlgorithm)algorithm).Mode = mode;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object CreateDecryptor(object algorithm, object key, object iv)
    {
        // The key and IV must suit the algorithm's key and block sizes, or CreateDecryptor throws.
        return ((SymmetricAlgorithm)algorithm).CreateDecryptor((byte[])key, (byte[])iv);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void WriteToStream(object stream, object buffer, int offset, int count)
    {
        ((Stream)stream).Write((byte[])buffer, offset, count);
    }

    /// <summary>
    /// Must be called after the last write and before the underlying memory stream is read, so that
    /// the final padded block is included.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void FlushFinalBlock(object stream)
    {
        ((CryptoStream)stream).FlushFinalBlock();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object MemoryStreamToArray(object stream)
    {
        // MemoryStream.ToArray still works after the stream is closed, so it can be called after
        // CloseStream.
        return ((MemoryStream)stream).ToArray();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void CloseStream(object stream)
    {
        ((Stream)stream).Close();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void CloseReader(object reader)
    {
        ((BinaryReader)reader).Close();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void LoadLicenseData(object license, object data)
    {
        ((LicenseCore.FatM56kFlsmsGgdOq7)license).KPJekE577Y((byte[])data);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static Type GetObjectType(object value)
    {
        return value.GetType();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static Type GetAssemblyType(object assembly, object name, bool throwOnError)
    {
        // With throwOnError false, an unknown type name returns null instead of throwing.
        return ((Assembly)assembly).GetType((string)name, throwOnError);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool TypesEqual(Type first, Type second)
    {
        return first == second;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object ExportKey(object key)
    {
        return ((LicenseCore.tZkZ14hevQva9L4ovM)key).udTlIcAnJB();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void ClearAsymmetricAlgorithm(object algorithm)
    {
        ((AsymmetricAlgorithm)algorithm).Clear();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void EnableVisualStyles()
    {
        Application.EnableVisualStyles();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void DoEvents()
    {
        Application.DoEvents();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void ShowControl(object control)
    {
        ((Control)control).Show();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void InvalidateControl(object control)
    {
        ((Control)control).Invalidate();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetDirectoryName(object path)
    {
        // Returns null for a root path such as "C:\".
        return Path.GetDirectoryName((string)path);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object ConcatTwo(object first, object second)
    {
        return string.Concat((string)first, (string)second);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool FileExists(object path)
    {
        return File.Exists((string)path);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetUnicodeEncoding()
    {
        // Encoding.Unicode is UTF-16 little-endian, so DecodeString with it expects two bytes per
        // character.
        return Encoding.Unicode;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object FromBase64(object text)
    {
        // Text that is not valid Base64 throws FormatException.
        return Convert.FromBase64String((string)text);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object DecodeString(object encoding, object bytes)
    {
        return ((Encoding)encoding).GetString((byte[])bytes);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static DialogResult ShowMessage(object text)
    {
        return MessageBox.Show((string)text);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void HideControl(object control)
    {
        ((Control)control).Hide();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static DialogResult ShowDialog(object form)
    {
        return ((Form)form).ShowDialog();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetFolderPath(Environment.SpecialFolder folder)
    {
        return Environment.GetFolderPath(folder);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool DirectoryExists(object path)
    {
        return Directory.Exists((string)path);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object CreateDirectory(object path)
    {
        return Directory.CreateDirectory((string)path);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetCurrentDomain()
    {
        return AppDomain.CurrentDomain;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetBaseDirectory(object domain)
    {
        return ((AppDomain)domain).BaseDirectory;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static int AddToList(object list, object item)
    {
        // Returns the index at which the item was added.
        return ((ArrayList)list).Add(item);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetSetupInformation(object domain)
    {
        return ((AppDomain)domain).SetupInformation;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetPrivateBinPath(object setup)
    {
        return ((AppDomainSetup)setup).PrivateBinPath;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetDomainData(object domain, object name)
    {
        // Returns null for a name that was never stored in the domain.
        return ((AppDomain)domain).GetData((string)name);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetListItem(object list, int index)
    {
        return ((ArrayList)list)[index];
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static int GetListCount(object list)
    {
        return ((ArrayList)list).Count;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetAssemblyLocation(object assembly)
    {
        return ((Assembly)assembly).Location;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void DisposeTimer(object timer)
    {
        ((Timer)timer).Dispose();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void InitializeKeys()
    {
        LicenseCore.NBSFYDSqkuRjrv3ND8.YKklryI1kq();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetKeyBytes(object key)
    {
        return ((LicenseCore.tZkZ14hevQva9L4ovM)key).YMtlZVoTvq();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object FormatKey(object bytes)
    {
        return LicenseCore.KwUJaSF5qi((byte[])bytes);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object ConcatThree(object first, object second, object third)
    {
        return string.Concat((string)first, (string)second, (string)third);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object OpenRegistrySubKey(object key, object name, bool writable)
    {
        return ((RegistryKey)key).OpenSubKey((string)name, writable);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object EncodeName(object text)
    {
        return LicenseCore.NBSFYDSqkuRjrv3ND8.CHblp4i34a((string)text);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object HashText(object text)
    {
        return LicenseCore.GpvJ38X7i6((string)text);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object ToBase64(object bytes)
    {
        return Convert.ToBase64String((byte[])bytes);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetKeyBytes(object key, object bytes)
    {
        ((LicenseCore.tZkZ14hevQva9L4ovM)key).HTelMMuYgJ((byte[])bytes);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static int NextRandom(object generator, int maxValue)
    {
        // Returns 0 to maxValue-1, or 0 when maxValue is 0. A negative maxValue throws.
        return ((XorShiftRandom)generator).Next(maxValue);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetSubKeyNames(object key)
    {
        return ((RegistryKey)key).GetSubKeyNames();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetBaseHardwareId()
    {
        return LicenseCore.tNHDZYMWmtbLrMrOC8.Nrmd2wZMp4();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object ConcatAll(object parts)
    {
        return string.Concat((string[])parts);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetRegistryValue(object key, object name)
    {
        // Returns null when no value with that name exists.
        return ((RegistryKey)key).GetValue((string)name);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object DecodeValue(object text)
    {
        return LicenseCore.FNIJopfwIS((string)text);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetRegistryValue(object key, object name, object value)
    {
        ((RegistryKey)key).SetValue((string)name, value);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static DateTime ParseDate(object text)
    {
        return LicenseCore.tjrJwNShXf((string)text);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object EncodeValue(object text)
    {
        return LicenseCore.kwbJATZRXn((string)text);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static int ToInt32(object text)
    {
        // A null string gives 0, and non-numeric text throws FormatException.
        return Convert.ToInt32((string)text);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static int Abs(int value)
    {
        // int.MinValue has no positive counterpart, so Math.Abs throws OverflowException for it.
        return Math.Abs(value);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static decimal ToDecimal(int value)
    {
        return value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static int DecimalToInt(decimal value)
    {
        // Truncates toward zero, so 2.9 becomes 2 and -2.9 becomes -2. Values outside the int
        // range throw OverflowException.
        return (int)value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool IsGreater(decimal first, decimal second)
    {
        return first > second;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object FormatDate(DateTime date)
    {
        return LicenseCore.vl4JImbgSs(date);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object CreateRegistrySubKey(object key, object name)
    {
        return ((RegistryKey)key).CreateSubKey((string)name);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object OpenRegistrySubKeyReadOnly(object key, object name)
    {
        // Opens the key read-only and returns null if it does not exist.
        return ((RegistryKey)key).OpenSubKey((string)name);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static int GetValueCount(object key)
    {
        return ((RegistryKey)key).ValueCount;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetValueNames(object key)
    {
        return ((RegistryKey)key).GetValueNames();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void CloseRegistryKey(object key)
    {
        ((RegistryKey)key).Close();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static int CompareDates(DateTime first, DateTime second)
    {
        // Returns a negative number, zero or a positive number. Only ticks are compared, so
        // DateTimeKind is ignored.
        return DateTime.Compare(first, second);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetCurrentProcessInfo()
    {
        return Process.GetCurrentProcess();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetProcessName(object process)
    {
        return ((Process)process).ProcessName;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetProcessesByName(object name)
    {
        // The name is given without extension, and the returned array includes the current process
        // when its name matches.
        return Process.GetProcessesByName((string)name);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void CloseForm(object form)
    {
        ((Form)form).Close();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object InvokeConstructor(object constructor, object arguments)
    {
        return ((ConstructorInfo)constructor).Invoke((object[])arguments);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object ReplaceText(object text, object oldValue, object newValue)
    {
        // Every occurrence is replaced. An empty oldValue throws ArgumentException.
        return ((string)text).Replace((string)oldValue, (string)newValue);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetLicenseValid(bool value)
    {
        LicenseState.dow5VQ8lU(value);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetHardwareId(bool first, bool second, bool third, bool fourth)
    {
        return LicenseCore.tNHDZYMWmtbLrMrOC8.aY8diCMSL3(first, second, third, fourth);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void LoadLicenseText(object text)
    {
        LicenseState.qreWhEpD7((string)text);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetHardwareId(object value)
    {
        LicenseState.License_HardwareID = (string)value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetMachineHardwareId()
    {
        return LicenseState.OWQjP1nKk();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void ClearSortedList(object list)
    {
        ((SortedList)list).Clear();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetHashtableEnumerator(object table)
    {
        return ((Hashtable)table).GetEnumerator();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetEnumeratorKey(object enumerator)
    {
        return ((IDictionaryEnumerator)enumerator).Key;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetEnumeratorValue(object enumerator)
    {
        return ((IDictionaryEnumerator)enumerator).Value;
    }

    /// <summary>
    /// SortedList.Add throws ArgumentException for a key that is already present.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void AddToSortedList(object list, object key, object value)
    {
        ((SortedList)list).Add(key, value);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool MoveNext(object enumerator)
    {
        return ((IEnumerator)enumerator).MoveNext();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetLicenseOption1(bool value)
    {
        LicenseState.NkEY6OMUL(value);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetLicenseOption2(int value)
    {
        LicenseState.zlOxqX4pA(value);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetLicenseKind(CsLK6i1brMiTj1ne3p.YE2lWHwFXIlihgtoLb value)
    {
        LicenseState.wjD2ePWui(value);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetLicenseOption3(int value)
    {
        LicenseState.ldeU0wTBs(value);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetLicenseOption4(bool value)
    {
        LicenseState.oDO6ns1iw(value);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetLicenseOption5(bool value)
    {
        LicenseState.t6kEgXENI(value);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetLicenseDate(DateTime value)
    {
        LicenseState.TOGC7h8WD(value);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetLicenseOption6(bool value)
    {
        LicenseState.Wkv9Mc4AO(value);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetLicenseOption7(int value)
    {
        LicenseState.qtVdvqmLo(value);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetLicenseOption8(int value)
    {
        LicenseState.m8tf4BNYj(value);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetLicenseOption9(bool value)
    {
        LicenseState.RxQNohOXa(value);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetLicenseOption10(int value)
    {
        LicenseState.tdIMtdCKS(value);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void LoadLicenseBytes(object data)
    {
        LicenseState.d9FoPGxLX((byte[])data);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object TrimText(object text)
    {
        return ((string)text).Trim();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object ToUpperText(object text)
    {
        return ((string)text).ToUpper();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static int IndexOfText(object text, object value)
    {
        return ((string)text).IndexOf((string)value);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object SubstringFrom(object text, int startIndex)
    {
        return ((string)text).Substring(startIndex);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object SubstringRange(object text, int startIndex, int length)
    {
        return ((string)text).Substring(startIndex, length);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetFullPath(object path)
    {
        return Path.GetFullPath((string)path);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetFileName(object path)
    {
        return Path.GetFileName((string)path);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object StartProcess(object fileName)
    {
        // The returned Process may be null when no new process is started.
        return Process.Start((string)fileName);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object StartProcess(object fileName, object arguments)
    {
        return Process.Start((string)fileName, (string)arguments);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool AlwaysTrue()
    {
        // AlwaysTrue and AlwaysFalse return constants and read no state.
        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool AlwaysFalse()
    {
        return false;
    }
}
