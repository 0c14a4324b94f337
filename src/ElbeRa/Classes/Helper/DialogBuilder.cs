/*
 * Builds and shows Windows message dialogs whose OK label comes from RenviniaElearning.loader: a
 * no-network notice, a one-button message and a two-button choice whose answer is returned. The
 * one-button dialogs go through tryToShowDialog, which starts ShowAsync without awaiting it and
 * swallows UnauthorizedAccessException. TwoButtonDialog awaits its own dialog instead.
 */
using System;
using System.Threading.Tasks;
using Windows.UI.Core;
using Windows.UI.Popups;

namespace ElbeRa.Classes.Helper
{
    public static class DialogBuilder
    {
        /// <summary>
        /// This does not switch to the dispatcher, unlike SingleOkButtonDialog, so the caller's
        /// thread must be one that can show a MessageDialog.
        /// </summary>
        public static void noNetDialog()
        {
            MessageDialog myDialog = new MessageDialog(RenviniaElearning.loader.GetString("msgNoNet"));
            myDialog.Commands.Add(new UICommand(RenviniaElearning.loader.GetString("labelOk"), (command) =>
            {
                return;
            }, 0));

            myDialog.DefaultCommandIndex = 0;
            tryToShowDialog(myDialog);
        }

        public static async void SingleOkButtonDialog(string myMessage, string title = "")
        {
            // Showing the dialog on the main view's dispatcher lets callers on any thread use this
            // method; async void means callers cannot await or observe failures. While another
            // dialog is open, this one is not shown (tryToShowDialog).
            await Windows.ApplicationModel.Core.CoreApplication.MainView.CoreWindow.Dispatcher.RunAsync(CoreDispatcherPriority.Low, () =>
            {
                var myDialog = new MessageDialog(myMessage, title);
                myDialog.Commands.Add(new UICommand(RenviniaElearning.loader.GetString("labelOk"), (command) =>
                {
                    return;
                }, 0));

                myDialog.DefaultCommandIndex = 0;
                tryToShowDialog(myDialog);
            });
        }

        public static async Task<int> TwoButtonDialog(string myMessage, string buttonPositive, string buttonNegative,
            string title = "")
        {
            var myDialog = new MessageDialog(myMessage, title);
            myDialog.Commands.Add(new UICommand(buttonPositive) { Id = 0 });
            myDialog.Commands.Add(new UICommand(buttonNegative) { Id = 1 });
            // Index 0 makes the positive button the one chosen by Enter.
            myDialog.DefaultCommandIndex = 0;
            var result = await myDialog.ShowAsync();
            // The Ids set above become the result, so callers get 0 for the positive button and 1
            // for the negative one.
            return (int)result.Id;
        }

        private static void tryToShowDialog(MessageDialog myDialog)
        {
            Windows.Foundation.IAsyncOperation<IUICommand> AsyncOp = null;
            try
            {
                // Not awaited: this returns while the dialog is still open, and the chosen command
                // is discarded.
                AsyncOp = myDialog.ShowAsync();
            }
            catch (UnauthorizedAccessException)
            {
                if (AsyncOp != null)
                {
                    AsyncOp.Cancel();
                }
            }
        }
    }
}
