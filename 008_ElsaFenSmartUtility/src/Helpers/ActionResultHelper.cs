/*
 * Keeps a process-wide, lock-guarded list of per-device action results, with at most one entry per
 * serial number, and turns communication outcomes into those results. LogCommunicationResult and
 * LogWaitTimeout map a result state to a log level, a message and a coloured icon. They pass the
 * message to the optional LogMethod delegate and then store the item through AddItem, which
 * replaces any older entry for the same serial number. Readers take a snapshot with GetResult or
 * look up one device with Contains. The icon and tooltip helpers turn an item's icon back into an
 * image and a caption for display.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.ResourceHelper;

namespace ElsaFen.SmartUtility.Helpers
{
    public static class ActionResultHelper
    {
        /// <summary>
        /// Single monitor for every read and write of the list. C# locks are re-entrant, so AddItem
        /// and Remove can call Contains while they already hold it.
        /// </summary>
        private static readonly object lockObject = new object();

        /// <summary>
        /// Created lazily on first access; every access to the list takes the lock.
        /// </summary>
        private static List<ActionResultItem> actionResultList;

        /// <summary>
        /// Gets or sets the log information.
        /// </summary>
        public static LogDelegate LogMethod { get; set; }

        /// <summary>
        /// Not synchronized on its own. It is only touched inside lock(lockObject), which keeps the
        /// lazy creation from racing.
        /// </summary>
        private static List<ActionResultItem> ActionResultList => actionResultList ?? (actionResultList = new List<ActionResultItem>());

        public static List<ActionResultItem> GetResult()
        {
            lock (lockObject)
            {
                // Returns a copy so callers can enumerate it while other threads add or remove
                // items. The item objects themselves are shared, not copied.
                return new List<ActionResultItem>(ActionResultList);
            }
        }

        public static void Clear()
        {
            lock (lockObject)
            {
                ActionResultList.Clear();
            }
        }

        /// <summary>
        /// Adds the item.
        /// </summary>
        public static void AddItem(ActionResultItem item)
        {
            // A null item is rejected with ArgumentException, whereas Remove silently ignores
            // null.
            if (item == null)
            {
                throw new ArgumentException("item can't be null");
            }

            lock (lockObject)
            {
                // Replacing rather than appending keeps at most one entry per serial number. The
                // new item goes to the end: with [A(serial 1), B(serial 2)], adding C(serial 1)
                // gives [B, C].
                var result = ContainsSerialNumber(item);
                if (result != null)
                {
                    ActionResultList.Remove(result);
                }

                ActionResultList.Add(item);
            }
        }

        public static void Remove(ActionResultItem item)
        {
            if (item == null)
            {
                return;
            }

            lock (lockObject)
            {
                var result = ContainsSerialNumber(item);
                if (result != null)
                {
                    ActionResultList.Remove(result);
                }
            }
        }

        public static void LogCommunicationResult(CommunicationResultState state, string lastError, CommunicationCommandParams echo, string sensorName, string message)
        {
            // The success text is used as a fallback description only by the Ok branch. The other
            // branches use errorMessage, which is empty when lastError is empty.
            var sensorDescription = !string.IsNullOrEmpty(lastError)
                ? lastError
                : Strings.successful;

            var errorMessage = !string.IsNullOrEmpty(lastError)
                ? lastError
                : string.Empty;

            string messageToWrite;
            LoggerLevels logLevel;
            ActionResultItem actionResultItem;

            // echo is dereferenced in every branch, so it must not be null. Ok gives green and
            // Info, NoData and Cancelled give yellow and Info, Error gives red and Error, and any
            // other value gives NoIcon and Alert.
            switch (state)
            {
                case CommunicationResultState.Ok:
                    messageToWrite = $"{message} succsessfull to Serialnumber: {echo.SerialNumber}";
                    logLevel = LoggerLevels.Info;
                    actionResultItem = new ActionResultItem(ActionResultIcon.IconGreen, echo.SerialNumber, echo.Address, sensorName, sensorDescription);
                    break;
                case CommunicationResultState.NoData:
                    messageToWrite = $"{message} no data Serialnumber: {echo.SerialNumber}";
                    logLevel = LoggerLevels.Info;
                    actionResultItem = new ActionResultItem(ActionResultIcon.IconYellow, echo.SerialNumber, echo.Address, sensorName, errorMessage);
                    break;
                case CommunicationResultState.Cancelled:
                    
                    // sequence has been cancelled, so we print it as not applikable
                    messageToWrite = $"Communication with device {echo.SerialNumber} cancelled";
                    logLevel = LoggerLevels.Info;
                    // When there is no error text, the log message itself becomes the item's
                    // description, so a cancelled entry never has an empty description.
                    actionResultItem = new ActionResultItem(ActionResultIcon.IconYellow, echo.SerialNumber, echo.Address, sensorName, string.IsNullOrEmpty(errorMessage) ? messageToWrite : errorMessage);
                    break;
                case CommunicationResultState.Error:
                    messageToWrite = $"{message} NOT succsessfull to Serialnumber: {echo.SerialNumber} error message: {errorMessage}";
                    logLevel = LoggerLevels.Error;
                    actionResultItem = new ActionResultItem(ActionResultIcon.IconRed, echo.SerialNumber, echo.Address, sensorName, errorMessage);
                    break;
                default:
                    messageToWrite = $"undefined or unhandled SequenceResult state, device {echo.SerialNumber}";
                    logLevel = LoggerLevels.Alert;
                    actionResultItem = new ActionResultItem(ActionResultIcon.NoIcon, echo.SerialNumber, echo.Address, sensorName, string.IsNullOrEmpty(errorMessage) ? messageToWrite : errorMessage);
                    break;
            }

            // Logging is optional. With no LogMethod set, the result is still recorded below.
            LogMethod?.Invoke(logLevel, messageToWrite);

            AddItem(actionResultItem);
        }

        public static ActionResultItem Contains(string serialNumber)
        {
            lock (lockObject)
            {
                // Returns the matching item, or null when no entry has that serial number. String
                // == is an ordinal, case-sensitive comparison.
                for (var index = ActionResultList.Count - 1; index >= 0; index--)
                {
                    if (ActionResultList[index].SerialNumber == serialNumber)
                    {
                        return ActionResultList[index];
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Logs the wait timeout.
        /// </summary>
        public static void LogWaitTimeout(string serialNumber, string sensorName, string message)
        {
            // Only SerialNumber is set, so the stored item carries whatever Address a new
            // CommunicationCommandParams starts with.
            var resultObject = new CommunicationCommandParams { SerialNumber = serialNumber };

            // A timeout is recorded as an Error with Strings.TimeOut as its text, giving a red
            // item and an Error log entry.
            LogCommunicationResult(CommunicationResultState.Error, Strings.TimeOut, resultObject, sensorName, message);
        }

        public static ImageSource GetImageSourceForIcon(ActionResultIcon icon)
        {
            // IconRed and NoIcon both fall through to default and show the red point.
            switch (icon)
            {
                case ActionResultIcon.IconGreen:

                    return ImageResourceHelper.GetImageAsSource(ImageResourceHelper.GreenPoint16x16ResourceName());

                case ActionResultIcon.IconYellow:

                    return ImageResourceHelper.GetImageAsSource(ImageResourceHelper.YellowPoint16x16ResourceName());

                default:

                    return ImageResourceHelper.GetImageAsSource(ImageResourceHelper.RedPoint16x16ResourceName());
            }
        }

        public static string GetToolTipTextFromResultIcon(ActionResultIcon actionResultIcon)
        {
            // Uses the same mapping as the image: green reads successful, yellow not applicable,
            // and everything else not successful.
            switch (actionResultIcon)
            {
                case ActionResultIcon.IconGreen:
                    return Strings.CaptionCommunicationActionSuccessfully;

                case ActionResultIcon.IconYellow:
                    return Strings.CaptionCommunicationActionNotApplicable;

                default:
                    return Strings.CaptionCommunicationActionNotSuccessful;
            }
        }

        private static ActionResultItem ContainsSerialNumber(ActionResultItem item)
        {
            // Called only while the lock is held. It matches by serial number alone, not by item
            // identity.
            return Contains(item.SerialNumber);
        }
    }
}
