using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Timers;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media.Imaging;
 
using log4net;
using Microsoft.Practices.Prism.ViewModel;
using QuariRo;

namespace QuariRo.Dialogs.BaseForms
{
    public class StatusBarViewModel : NotificationObject
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(StatusBarViewModel));

        private static StatusBarViewModel _instance;

        public static StatusBarViewModel Instance 
        { 
            get 
            { 
                return _instance = _instance ?? new StatusBarViewModel();
            } 
        }

        public static bool LoadFinished { get; set; }

        private Dictionary<string, BitmapImage> imageDictionary = new Dictionary<string, BitmapImage>();
        private bool IsPrimary;

        public List<StatusViewModel> SecondaryViewModels;

        private StatusBarViewModel()
        {
            IsPrimary = true;
            SecondaryViewModels = new List<StatusViewModel>();
        }

        private void timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (TextVisibility != Visibility.Hidden)
            {
                TextVisibility = Visibility.Hidden;
            }
            if (ProgressBarVisibility != Visibility.Hidden)
            {
                ProgressBarVisibility = Visibility.Hidden;
            }
            if (StatusVisibility != Visibility.Hidden)
            {
                StatusVisibility = Visibility.Hidden;
            }
            if (SecondaryViewModels != null && IsPrimary)
            {
                if (LoadFinished)
                {
                    foreach (StatusViewModel statusViewModel in SecondaryViewModels)
                    {
                    }
                }
            }
        }

        private bool _isIndeterminate;
        public bool IsIndeterminate
        {
            get { return _isIndeterminate; }
            set
            {
                if (SecondaryViewModels != null && IsPrimary)
                {
                    foreach (StatusViewModel statusViewModel in SecondaryViewModels)
                    {
                        statusViewModel.IsIndeterminate = value;
                    }
                }
                _isIndeterminate = value;
                RaisePropertyChanged(() => IsIndeterminate);
            }
        }

        private double progressBarValue = 0;
        public double ProgressBarValue
        {
            get { return progressBarValue; }
            set
            {
                progressBarValue = value;
                RaisePropertyChanged(() => ProgressBarValue);
#if (DEBUG)
                if (TextVisibility != Visibility.Visible)
#else
                if (TextVisibility != Visibility.Visible)
#endif
                {
                    TextVisibility = Visibility.Visible;
                }
#if (DEBUG)
                if (ProgressBarVisibility != Visibility.Visible)
#else
                if (ProgressBarVisibility != Visibility.Visible)
#endif
                {
                    ProgressBarVisibility = Visibility.Visible;
                }
                if (StatusVisibility != Visibility.Visible)
                {
                    StatusVisibility = Visibility.Visible;
                }
                if (SecondaryViewModels != null && IsPrimary)
                {
                    if (LoadFinished)
                    {
                        foreach (StatusViewModel statusViewModel in SecondaryViewModels)
                        {
                            statusViewModel.ProgressBarValue = value;
                        }
                    }
                }
            }
        }

        private Visibility progressBarVisibility;
        public Visibility ProgressBarVisibility
        {
            get { return progressBarVisibility; }
            set { progressBarVisibility = value; RaisePropertyChanged(() => ProgressBarVisibility); }
        }

        private Visibility statusVisibility;
        public Visibility StatusVisibility
        {
            get { return statusVisibility; }
            set { statusVisibility = value; RaisePropertyChanged(() => StatusVisibility); }
        }

        private string text;
        public string Text
        {
            get { return text; }
            set
            {
                text = value;
                RaisePropertyChanged(() => Text);
                if (TextVisibility != Visibility.Visible)
                {
                    TextVisibility = Visibility.Visible;
                }
                if (ProgressBarVisibility != Visibility.Visible)
                {
                    ProgressBarVisibility = Visibility.Visible;
                }
                if (StatusVisibility != Visibility.Visible)
                {
                    StatusVisibility = Visibility.Visible;
                }
                if (SecondaryViewModels != null && IsPrimary)
                {
                    if (LoadFinished)
                    {
                        foreach (StatusViewModel statusViewModel in SecondaryViewModels)
                        {
                            statusViewModel.Text = value;
                        }
                    }
                }
            }
        }

        private string deviceConnectedState;
        public string DeviceConnectedState
        {
            get
            {
                return deviceConnectedState;
            }
            set
            {
                if (value == String.Empty)
                {
                    return;
                }

                if (deviceConnectedState == value)
                {
                    return;
                }

                deviceConnectedState = value;
                RaisePropertyChanged(() => DeviceConnectedState);
            }
        }

        private BitmapImage deviceConnectedStateImage;
        public BitmapImage DeviceConnectedStateImage
        {
            get
            {
                return deviceConnectedStateImage;
            }
            set
            {
                if (value == null)
                {
                    return;
                }

                if (deviceConnectedStateImage == value)
                {
                    return;
                }

                deviceConnectedStateImage = value;
                RaisePropertyChanged(() => DeviceConnectedStateImage);
            }
        }

        public void SetDeviceConnectedStateMessageAndImage(string message, string name, Bitmap bitmap)
        {
            // Bei Änderung des Gerätes, Bitmap setzen
            if (imageDictionary.ContainsKey(name))
            {
                DeviceConnectedStateImage = imageDictionary[name];
            }
            else
            {
                // Neu setzen
                var bitmapImage = new BitmapImage();
                try
                {
                    Path.GetTempPath();
                    var fullFilenamePath = Path.Combine(Path.GetTempPath(), name + @".png");
                    using (var fs = new FileStream(fullFilenamePath, FileMode.Create))
                    {
                        // PNG-Datei erstellen
                        bitmap.Save(fs, ImageFormat.Png);
                    }

                    BitmapImage bi = bitmapImage;
                    bi.BeginInit();
                    bi.CacheOption = BitmapCacheOption.OnLoad;
                    bi.CreateOptions = BitmapCreateOptions.IgnoreImageCache;
                    bi.UriSource = new Uri(fullFilenamePath, UriKind.Absolute);
                    bi.EndInit();
                    imageDictionary.Add(name, bitmapImage);

                    DeviceConnectedStateImage = bitmapImage;
                    log.Debug("success!!!");
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                }
            }
            DeviceConnectedState = message;
        }

        private Visibility textVisibility;
        public Visibility TextVisibility
        {
            get { return textVisibility; }
            set { textVisibility = value; RaisePropertyChanged(() => TextVisibility); }
        }

        public void Set(double value)
        {
            ProgressBarValue = value;
            Text = string.Empty;
        }

        public void Set(double value, string text)
        {
            ProgressBarValue = value;
            Text = text;
        }

        public void Set(double value, double maximum, string text)
        {
            ProgressBarValue = value / maximum;
            Text = text;
        }

        public void Set(Int32 value, Int32 maximum, string text)
        {
            ProgressBarValue = (double)value / (double)maximum;
            Text = text;
        }
        
        public void Set(Int32 value, Int32 maximum)
        {
            ProgressBarValue = (double)value / (double)maximum;
            Text = string.Empty;
        }

        public async Task SetAsync(Int32 value, Int32 maximum, string text = "")
        {
            await this.SetAsync((double)value, (double)maximum, text);
        }

        public async Task SetAsync(Int32 value, string text = "")
        {
            await this.SetAsync((double)value, 1d, text);
        }

        public async Task SetAsync(double value, string text = "")
        {
            await this.SetAsync(value, 1d, text);
        }

        private Task SetAsync(double value, double maximum, string text = "")
        {
            Task WorkTask = new Task(() =>
            {
                ProgressBarValue = (double)value / (double)maximum;
                Text = text;
            });

            WorkTask.Start();

            return WorkTask;
        }
    }
}
