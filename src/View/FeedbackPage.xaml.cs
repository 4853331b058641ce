/*
 * Lists two feedback channels and, when a row is tapped, opens either a web page or a mail link
 * through the device, then clears the selection.
 */
using ExchangeRatePercentage.Custom;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ExchangeRatePercentage.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FeedbackPage : ContentPage
    {
        System.Collections.Generic.List<CustomTextCell> feedbackList = new System.Collections.Generic.List<CustomTextCell>();
        public FeedbackPage()
        {
            InitializeComponent();
            Title = AppResources.Feedback;
            feedbackList.Add(new CustomTextCell() { Text = "Fackbook" });
            feedbackList.Add(new CustomTextCell() { Text = "E-mail" });
            // Rows are added before assignment because a plain List raises no change
            // notifications.
            listView.ItemsSource = feedbackList;
        }

        private void ListView_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Indexes follow the constructor's Add order, so reordering rows changes which action
            // runs.
            if (e.SelectedItemIndex == 0)
            {
                Device.OpenUri(new Uri("https://social.example/feedback-page/"));
            }
            else if (e.SelectedItemIndex == 1)
            {
                string addr = "feedback@mail.example"; // メールを送りたいアドレスを入れる

                Device.OpenUri(new Uri("mailto:" + addr));
            }
            // Clearing re-raises ItemSelected with index -1, which matches neither branch; it lets
            // the same row be tapped again.
            listView.SelectedItem = null;
        }

    }
}
