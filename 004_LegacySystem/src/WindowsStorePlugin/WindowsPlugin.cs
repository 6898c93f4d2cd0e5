/*
 * Connects callers to Windows Runtime services through a lazily created singleton. It shares or
 * copies images from the app's local folder, shows a WebView over the first SwapChainPanel in the
 * window's visual tree, runs web sign-in and writes bytes under a fixed folder in the Documents
 * library. Most public methods start async void work and return at once, so callers learn results
 * only through callbacks or by polling GetToken. ShowShareUI stores the path that the share
 * handler reads later. CreateFolder has to finish before WriteToFile, because the write opens
 * existing folders and does not create them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Threading.Tasks;
using Windows.ApplicationModel.Activation;
using Windows.Storage;
using Windows.Storage.Pickers;
using Windows.UI.Core;
using Windows.UI.Popups;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Media.Imaging;
using System.IO.Compression;
using Windows.ApplicationModel;
using Windows.UI.Xaml.Media;
using System.Reflection;
using System.Collections;
using WinRTLegacy;
using Windows.ApplicationModel.DataTransfer;
using Windows.UI.Xaml.Input;
using Windows.Security.Authentication.Web;


namespace WindowsStorePlugin
{
    public class WindowsPlugin
    {
        /// <summary>
        /// Guards only the creation of _instance in Instance; nothing else in the class takes this
        /// lock.
        /// </summary>
        private static readonly object _sync = new object();
        private static WindowsPlugin _instance;
        private string m_imagePath;

        private SwapChainPanel panel;
        /// <summary>
        /// Static, so each construction replaces it; through Instance it is built once and reused
        /// for every open and close.
        /// </summary>
        private static WebView m_webViewInstance;
        /// <summary>
        /// Holds the outcome of the last WebAuthenticate run, prefixed "SUCCESS:" or "ERROR:"; it
        /// stays null until the first result or the first ClearToken.
        /// </summary>
        private static string m_uriToken;

        public static string GetToken()
        {
            return m_uriToken;
        }

        public static void ClearToken()
        {
            // Resetting lets a caller that polls GetToken tell a new sign-in result from one left
            // over from an earlier attempt.
            m_uriToken = "";
        }
        public static WindowsPlugin Instance
        {
            get
            {
                lock (_sync)
                {
                    if (_instance == null)
                    {
                        _instance = new WindowsPlugin();
                    }
                    return _instance;
                }
            }
        }

        public WindowsPlugin()
        {
            // The WebView starts collapsed; OpenWebView and CloseWebView use its Visibility as the
            // open/closed flag.
            m_webViewInstance = new WebView();
            m_webViewInstance.Visibility = Visibility.Collapsed;
            m_webViewInstance.NavigationCompleted += NavigationCompleted;

            // The share handler is tied to the view that is current when Instance is first read.
            var dm = DataTransferManager.GetForCurrentView();
            dm.DataRequested += ShareImageHandler; // Register ShareImageHandler method to get called when Share is invoked on this view.
        }

        public void CopyToPicturesLibrary(string path)
        {
            _CopyToPicturesLibrary(path);
        }

        public async void _CopyToPicturesLibrary(string path)
        {
            // The path is resolved inside the app's local folder, and the caller is never told
            // whether the copy succeeded.
            StorageFile file = await Windows.Storage.ApplicationData.Current.LocalFolder.GetFileAsync(path);
            // GenerateUniqueName keeps any picture that already has this name and gives the copy a
            // new name instead.
            StorageFile pictureFile = await file.CopyAsync(KnownFolders.PicturesLibrary, file.Name, NameCollisionOption.GenerateUniqueName);
        }

        async void ShareImageHandler(DataTransferManager sender, DataRequestedEventArgs e)
        {
            DataRequest request = e.Request;
            request.Data.Properties.Title = "Tinkerplay";
            request.Data.Properties.ApplicationName = "";

            //Because we are making async calls in the DataRequested event handler,
            //we need to get the deferral first.
            DataRequestDeferral deferral = request.GetDeferral();

            try
            {
                //Make sure we always call Complete on the deferral.
                if (m_imagePath == null)
                {
                    // The finally block still completes the deferral, so the share request ends
                    // with no items attached.
                    return;
                }
                // m_imagePath is whatever ShowShareUI last stored, taken relative to the local
                // folder.
                StorageFile store = await Windows.Storage.ApplicationData.Current.LocalFolder.GetFileAsync(m_imagePath);
                StorageFile file = store;
                List<IStorageItem> imageItems = new List<IStorageItem>();
                imageItems.Add(file);
                request.Data.SetStorageItems(imageItems);
            }
            finally
            {
                deferral.Complete();
            }
        }

        private SwapChainPanel DXSwapChainPanel
        {
            get
            {
                // The panel is cached once found; while the search returns null it is repeated on
                // every access.
                if (panel == null)
                {
                    panel = GetFirstChildOfType(Window.Current.Content, typeof(SwapChainPanel)) as SwapChainPanel;
                }
                return panel;
            }
        }

        /// <summary>
        /// Searches depth-first in pre-order and returns the first node whose runtime type equals
        /// targetType exactly, so subclasses do not match; returns null if none does.
        /// </summary>
        DependencyObject GetFirstChildOfType(DependencyObject current, Type targetType)
        {
            int numChildren = VisualTreeHelper.GetChildrenCount(current);
            for (int i = 0; i < numChildren; i++)
            {
                var child = VisualTreeHelper.GetChild(current, i);
                if (child != null)
                {
                    if (child.GetType() == targetType)
                    {
                        return child;
                    }
                    DependencyObject descendent = GetFirstChildOfType(child, targetType);
                    if (descendent != null)
                    {
                        return descendent;
                    }
                }
            }

            return null;
        }

        public string GetAppVersion()
        {
            string appVersion;
            appVersion = String.Format("{0}.{1}.{2}.{3}",
                Package.Current.Id.Version.Major,
                Package.Current.Id.Version.Minor.ToString(),
                Package.Current.Id.Version.Build.ToString(),
                Package.Current.Id.Version.Revision.ToString());
            return appVersion;
        }

        public void ShowShareUI(string path)
        {
            // Must be set before the share UI opens, because ShareImageHandler reads it when the
            // system raises DataRequested.
            m_imagePath = path;
            DataTransferManager.ShowShareUI();
        }

        public void OpenWebView(string htmlPath, double widthRatio, double heightRatio)
        {

            // Skipping an already visible view keeps the same WebView from being added to the
            // panel twice.
            if (m_webViewInstance.Visibility == Visibility.Collapsed)
            {
                m_webViewInstance.Visibility = Visibility.Visible;

                // Only absolute URIs are accepted; a relative one makes this constructor throw.
                Uri uri = new Uri(htmlPath, UriKind.Absolute);
                m_webViewInstance.Navigate(uri);
                var bounds = Window.Current.Bounds;
                // Sizes are fractions of the window: a 1280-pixel-wide window with widthRatio 0.5
                // gives a width of 640.
                m_webViewInstance.Width = bounds.Width * widthRatio;
                m_webViewInstance.Height = bounds.Height * heightRatio;
                DXSwapChainPanel.Children.Add(m_webViewInstance);
            }

        }

        public void OpenOAuthBroker(string htmlPath)
        {
            Uri StartUri = new Uri(htmlPath);
            // The broker treats navigation to this URI as the end of the sign-in flow.
            Uri EndUri = new Uri("http://localhost");
            Type type = typeof(Windows.Security.Authentication.Web.WebAuthenticationBroker);
            // Looks up the four-argument static AuthenticateAndContinue through reflection,
            // because it exists on only some platforms.
            MethodInfo method = LegacySystem.ReflectionExtensions.GetMethod(
                type,
                "AuthenticateAndContinue",
                LegacySystem.BindingFlags.Static,
                 new Type[]
                 {
                     typeof(Uri),
                     typeof(Uri),
                     typeof(IDictionary<string, object>),
                     typeof(WebAuthenticationOptions),
                 }
            );
            if (method != null)
            {
                // On this path the result comes back through app activation, not through this
                // class, so m_uriToken is not set here.
                method.Invoke(null, new object[] { StartUri, EndUri, null, WebAuthenticationOptions.None });
            }
            else
            {
                WebAuthenticate(StartUri, EndUri);
            }
        }

        private void NavigationCompleted(object sender, WebViewNavigationCompletedEventArgs e)
        {
        }


        async void WebAuthenticate(Uri StartUri, Uri EndUri)
        {
            try
            {
                var webAuthenticationResult = await WebAuthenticationBroker.AuthenticateAsync(
                    WebAuthenticationOptions.None,
                    StartUri,
                    EndUri);

                // For example, a cancelled sign-in falls to the last branch and yields
                // "ERROR:UserCancel".
                if (webAuthenticationResult.ResponseStatus == Windows.Security.Authentication.Web.WebAuthenticationStatus.Success)
                {
                    m_uriToken = "SUCCESS:" + webAuthenticationResult.ResponseData;
                }
                else if (webAuthenticationResult.ResponseStatus == Windows.Security.Authentication.Web.WebAuthenticationStatus.ErrorHttp)
                {
                    // For HTTP errors, ResponseErrorDetail holds the HTTP status code, which is
                    // stored as a number after the prefix.
                    m_uriToken = "ERROR:" + webAuthenticationResult.ResponseErrorDetail.ToString();
                }
                else
                {
                    m_uriToken = "ERROR:" + webAuthenticationResult.ResponseStatus.ToString();
                }
            }

            catch (Exception e)
            {
                // Any exception is turned into an error token, so a poller sees failures instead
                // of losing them.
                m_uriToken = "ERROR:" + e.ToString();
            }

        }

        public void CloseWebView()
        {
            if (m_webViewInstance.Visibility == Visibility.Visible)
            {
                foreach (var child in DXSwapChainPanel.Children)
                {
                    if (child == m_webViewInstance)
                    {
                        // Breaking right after the removal ends the loop over the collection just
                        // changed.
                        DXSwapChainPanel.Children.Remove(child);
                        break;
                    }
                }
                m_webViewInstance.Visibility = Visibility.Collapsed;
                // Work around memory leak in WebView
                m_webViewInstance.NavigateToString("");
            }
        }

        public async void SelectFolderAsync(Action<String> callback)
        {
            FolderPicker folderPicker = new FolderPicker();
            folderPicker.FileTypeFilter.Add("*");
            folderPicker.SuggestedStartLocation = PickerLocationId.DocumentsLibrary;
            // Returns null if the user cancels, and then the callback is never invoked.
            StorageFolder sf = await folderPicker.PickSingleFolderAsync();
            if (sf != null)
            {
                callback(sf.Path);
            }
        }

        public void GetStorageFolder(Action<String> callback)
        {
            this.SelectFolderAsync(callback);
        }

        public async Task<bool> IfStorageItemExist(StorageFolder folder, string itemName)
        {
            try
            {
                var item = await Unity.Partial.Windows.Storage.StorageFolder.TryGetItemAsync(folder, itemName);
                // TryGetItemAsync gives null for a missing item, so null maps to false.
                return (item == null ? false : true);
            }
            catch (Exception e)
            {
                // Any failure during the lookup is also reported as "does not exist".
                return false;
            }
        }

        public async void WriteBytesToFileAsync(byte[] bytes, string folderName, string fileName)
        {

            StorageFolder appFolder = KnownFolders.DocumentsLibrary;
            // GetFolderAsync opens existing folders and does not create them, so CreateFolder must
            // have built both levels first.
            StorageFolder fol = await appFolder.GetFolderAsync("Tinkerplay");
            StorageFolder destinationFolder = await fol.GetFolderAsync(folderName);
            // ReplaceExisting leaves an empty file in place of any old one, so the write below
            // leaves no stale bytes after the new data.
            StorageFile newFile = await destinationFolder.CreateFileAsync(fileName, CreationCollisionOption.ReplaceExisting);

            using (var stream = await newFile.OpenAsync(FileAccessMode.ReadWrite))
            {
                await stream.WriteAsync(bytes.AsBuffer());
            }
        }

        public async void CreateFolderAsync(string folderName)
        {


            // Makes sure the fixed top-level folder exists, then the named subfolder inside it;
            // OpenIfExists also covers a folder created in between.
            if (!(await IfStorageItemExist(KnownFolders.DocumentsLibrary, "Tinkerplay")))
            {
                await KnownFolders.DocumentsLibrary.CreateFolderAsync("Tinkerplay", CreationCollisionOption.OpenIfExists);
            }
            StorageFolder appFolder = KnownFolders.DocumentsLibrary;
            StorageFolder fol = await appFolder.GetFolderAsync("Tinkerplay");
            if (!(await IfStorageItemExist(fol, folderName)))
            {
                await fol.CreateFolderAsync(folderName, CreationCollisionOption.OpenIfExists);
            }

        }

        public void CreateFolder(string folderName)
        {
            CreateFolderAsync(folderName);
        }

        public void WriteToFile(byte[] bytes, string folderName, string fileName)
        {
            WriteBytesToFileAsync(bytes, folderName, fileName);
        }

        public void OKDialog(string title, string content)
        {
            // The public order is title then content, the private order is content then title,
            // matching MessageDialog's constructor.
            SimpleOKDialog(content, title);
        }

        async private void SimpleOKDialog(string content, string title)
        {
            var messageDialog = new Windows.UI.Popups.MessageDialog(content, title);
            messageDialog.Commands.Add(new Windows.UI.Popups.UICommand("OK"));
            await messageDialog.ShowAsync();
        }

        async private void SimpleOkCancelDialog(string content, string title)
        {
            var messageDialog = new Windows.UI.Popups.MessageDialog(content, title);
            messageDialog.Commands.Add(new Windows.UI.Popups.UICommand("OK"));
            messageDialog.Commands.Add(new Windows.UI.Popups.UICommand("Cancel"));
            // Index 0 makes OK the command chosen by Enter; which button was pressed is not passed
            // back to the caller.
            messageDialog.DefaultCommandIndex = 0;
            await messageDialog.ShowAsync();
        }
    }
}
