/*
 * Maps alarm states to icon images. A fixed set of 18 by 18 images is rendered once from SVG
 * resources and cached per device alarm status, while the two bitmap methods build an image on
 * each call. Statuses without their own icon fall back to the undefined image in the bitmap
 * methods, but not in FromSvg.
 */
using System.Collections.Generic;
using System.Drawing;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Globalization.ResourceHelper;

namespace ElsaFen.Viewer.Viewer.Classes
{
    public static class ResourceWrapper
    {
        private static readonly Dictionary<AlarmStatusDevice, System.Drawing.Image> Images;

        /// <summary>
        /// Runs once on first use of the class, so every cached image is rendered before any
        /// lookup; Add would throw if a status were listed twice.
        /// </summary>
        static ResourceWrapper()
        {
            Images = new Dictionary<AlarmStatusDevice, System.Drawing.Image>();
            Images.Add(AlarmStatusDevice.MainAlarm, ImageResourceHelper.GetSvg(ImageResourceHelper.MainAlarm24dpResourceName(), 18, 18));
            Images.Add(AlarmStatusDevice.PreAlarm, ImageResourceHelper.GetSvg(ImageResourceHelper.PreAlarm24dpResourceName(), 18, 18));
            Images.Add(AlarmStatusDevice.NoAlarm, ImageResourceHelper.GetSvg(ImageResourceHelper.NoAlarm24dpResourceName(), 18, 18));
            Images.Add(AlarmStatusDevice.NotDefined, ImageResourceHelper.GetSvg(ImageResourceHelper.Undefined24dpResourceName(), 18, 18));
            Images.Add(AlarmStatusDevice.LearningPhase1, ImageResourceHelper.GetSvg(ImageResourceHelper.LearningPhase124dpResourceName(), 18, 18));
            Images.Add(AlarmStatusDevice.LearningPhase2, ImageResourceHelper.GetSvg(ImageResourceHelper.LearningPhase224dpResourceName(), 18, 18));
            Images.Add(AlarmStatusDevice.BatteryLow, ImageResourceHelper.GetSvg(ImageResourceHelper.BatteryEmpty24dpResourceName(), 18, 18));
            Images.Add(AlarmStatusDevice.NoDataIn24h, ImageResourceHelper.GetSvg(ImageResourceHelper.NoData24dpResourceName(), 18, 18));
            Images.Add(AlarmStatusDevice.ConditionAnalyzer, ImageResourceHelper.GetSvg(ImageResourceHelper.ConditionAnalyzer24dpResourceName(), 18, 18));
            Images.Add(AlarmStatusDevice.CharValError, ImageResourceHelper.GetSvg(ImageResourceHelper.RawDataError24dpResourceName(), 18, 18));
            Images.Add(AlarmStatusDevice.ExpertFeedback, ImageResourceHelper.GetSvg(ImageResourceHelper.ExpertFeedback24dpResourceName(), 18, 18));
        }

        /// <summary>
        /// Returns the shared cached instance for every call with the same status; a status that
        /// the static constructor did not add throws KeyNotFoundException.
        /// </summary>
        public static Image FromSvg(AlarmStatusDevice value)
        {
            return Images[value];
        }

        /// <summary>
        /// Renders a square image scaleX pixels wide and high; only NoAlarm, PreAlarm and MainAlarm
        /// have their own icon, and every other value gets the undefined icon.
        /// </summary>
        public static Bitmap GetBitmapFromAlarmStatus(AlarmStatus alarmStatus, int scaleX)
        {
            switch (alarmStatus)
            {
                case AlarmStatus.NoAlarm:
                    return ImageResourceHelper.GetSvg(ImageResourceHelper.NoAlarm24dpResourceName(), scaleX, scaleX);
                case AlarmStatus.PreAlarm:
                    return ImageResourceHelper.GetSvg(ImageResourceHelper.PreAlarm24dpResourceName(), scaleX, scaleX);
                case AlarmStatus.MainAlarm:
                    return ImageResourceHelper.GetSvg(ImageResourceHelper.MainAlarm24dpResourceName(), scaleX, scaleX);
                default:
                    return ImageResourceHelper.GetSvg(ImageResourceHelper.Undefined24dpResourceName(), scaleX, scaleX);
            }
        }

        /// <summary>
        /// Chooses a sum-status bitmap; device states such as learning phases, low battery or
        /// expert feedback fall into the default branch and show the undefined sum bitmap.
        /// </summary>
        public static Bitmap GetBitmapFromSumAlarmStatus(AlarmStatusDevice alarmStatus)
        {
            switch (alarmStatus)
            {
                case AlarmStatusDevice.NoAlarm:
                    return ImageResourceHelper.GetNoSumResourceBitmap();
                case AlarmStatusDevice.PreAlarm:
                    return ImageResourceHelper.GetPreSumResourceBitmap();
                case AlarmStatusDevice.MainAlarm:
                    return ImageResourceHelper.GetMainSumResourceBitmap();
                default:
                    return ImageResourceHelper.GetUndefinedSumResourceBitmap();
            }
        }
    }
}
