/*
 * A two-currency calculator page: digits typed into the focused label are converted into the other
 * label's currency, using rates keyed by pair names such as "USDJPY". Four shared fields drive the
 * keypad: the focused label, the pending operator, the left operand and a flag that makes the next
 * key start a new number. While an operator is pending, live conversion pauses until EqualButton
 * resolves it. OnAppearing loads the rates and the saved pair from DatabaseController, and
 * ChangeCurrency writes a changed pair back.
 */
using ExchangeRatePercentage.Controller;
using ExchangeRatePercentage.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ExchangeRatePercentage.View
{
    [DesignTimeVisible(true)]
    public partial class MainPage : ContentPage
    {
        /// <summary>
        /// Label that receives keypad input, either numberLabel1 or numberLabel2. It is assigned
        /// before SetFocusLabel is first called, because that method restyles the previous value
        /// first.
        /// </summary>
        private Label currentFocusNumLabel;

        /// <summary>
        /// Pending operator; while it is not None, typed digits do not refresh the other label.
        /// </summary>
        private CalculationMode currentCalculationMode;

        /// <summary>
        /// Left operand, captured when an operator is pressed and reset to 0 after a result.
        /// </summary>
        private double temporaryNumber;

        /// <summary>
        /// When true, the next digit or point replaces the focused text instead of appending to it.
        /// </summary>
        private bool prepareClearNumberLabel;

        /// <summary>
        /// Starts empty and is filled from the database in OnAppearing; keys match the
        /// label*ExchangeRateName fields.
        /// </summary>
        Dictionary<string, double> durrencyExchangeRate;

        /// <summary>
        /// The four operator buttons, so their highlight can be reset in one loop.
        /// </summary>
        Button[] buttons = new Button[4];

        /// <summary>
        /// Rate key for each label's currency, built as "USD" plus the currency code.
        /// </summary>
        public string label1ExchangeRateName = "USDUSD";

        public string label2ExchangeRateName = "USDJPY";

        public MainPage()
        {
            InitializeComponent();

            admobView.BindingContext = new AdMobViewModel();

            // Pushes the content down by the status bar height so it starts below the bar.
            pageStackLayout.Margin = new Thickness(0, App.StatusBarHeight, 0, 0);

            buttons[0] = plusButton;
            buttons[1] = lessButton;
            buttons[2] = multiplyButton;
            buttons[3] = divisionButton;

            currentFocusNumLabel = numberLabel1;
            SetFocusLabel(numberLabel1);

            durrencyExchangeRate = new Dictionary<string, double>();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Rates and the saved pair are read only when the database file exists; otherwise the
            // default names and the empty dictionary stay.
            if (File.Exists(App.DatabaseLocation))
            {
                durrencyExchangeRate = DatabaseController.Instance.GetLocalExchangeRateData();

                if (DatabaseController.Instance.GetCompareCurrencyName() != null)
                {
                    // names[0] belongs to the first label and names[1] to the second.
                    var names = DatabaseController.Instance.GetCompareCurrencyName();

                    label1ExchangeRateName = names[0];
                    label2ExchangeRateName = names[1];
                    button1.Text = names[0];
                    button2.Text = names[1];

                    // Maps each stored key back to its currency to show the image and code; a key
                    // that matches no currency leaves the raw key as the button text.
                    foreach (var currency in Currency.AllCurrency)
                    {
                        if (names[0] == "USD" + currency.CurrencyName)
                        {
                            currencyImage1.Source = currency.CurrencyImage;
                            button1.Text = "  " + currency.CurrencyName;
                        }
                        if (names[1] == "USD" + currency.CurrencyName)
                        {
                            currencyImage2.Source = currency.CurrencyImage;
                            button2.Text = "  " + currency.CurrencyName;
                        }
                    }
                }
            }

            DatabaseController.Instance.GetCommonCurrency();
        }

        void NumberPad_Clicked(object sender, EventArgs e)
        {
            Button button = sender as Button;
            var key = button.Text;

            switch (key)
            {
                case "+":
                    SwitchComputingMode(button, CalculationMode.Plus);
                    break;
                case "-":
                    SwitchComputingMode(button, CalculationMode.Less);
                    break;
                case "x":
                    SwitchComputingMode(button, CalculationMode.Multiply);
                    break;
                case "/":
                    SwitchComputingMode(button, CalculationMode.Division);
                    break;
                // Clears both labels and the operator highlight; temporaryNumber keeps its value
                // until the next operator overwrites it.
                case "C":
                    numberLabel1.Text = "0";
                    numberLabel2.Text = "0";
                    RestoreCalculatedButtonBackgroundColor();
                    currentCalculationMode = CalculationMode.None;
                    break;
                case ".":
                    // A point typed after an operator, = or a focus change starts a new number too.
                    if (prepareClearNumberLabel == true)
                    {
                        currentFocusNumLabel.Text = "0";
                        prepareClearNumberLabel = false;
                    }
                    // Adds a point only once, for example "12" becomes "12." but "12.5" stays
                    // unchanged.
                    if (currentFocusNumLabel.Text.Contains(".") == false || currentFocusNumLabel.Text == "0")
                        currentFocusNumLabel.Text += ".";
                    break;
                // With + or -, % means a percentage of the left operand: 200 + 10 % gives
                // 200*10*0.01 = 20, and = then gives 220. Otherwise the number is divided by 100,
                // so 50 becomes 0.5.
                case "%":
                    if (currentCalculationMode == CalculationMode.Plus || currentCalculationMode == CalculationMode.Less)
                    {
                        currentFocusNumLabel.Text = (temporaryNumber * double.Parse(currentFocusNumLabel.Text) * 0.01).ToString();
                    }
                    else
                    {
                        currentFocusNumLabel.Text = (double.Parse(currentFocusNumLabel.Text) * 0.01).ToString();
                    }
                    if (currentCalculationMode == CalculationMode.None)
                        UpdateNumberLabel();
                    break;
                case "=":
                    EqualButton();
                    break;
                // Swaps input focus, which also cancels any pending operator.
                case "↑↓":
                    if (currentFocusNumLabel == numberLabel1)
                        SetFocusLabel(numberLabel2);
                    else
                        SetFocusLabel(numberLabel1);
                    break;
                default:
                    if (prepareClearNumberLabel == true)
                    {
                        currentFocusNumLabel.Text = "0";
                        prepareClearNumberLabel = false;
                    }
                    // A lone "0" is replaced, so "0" then 7 gives "7", while "7" then 5 gives
                    // "75".
                    if (currentFocusNumLabel.Text == "0")
                        currentFocusNumLabel.Text = key;
                    else
                        currentFocusNumLabel.Text += key;

                    // With an operator pending, the other label is updated only once EqualButton
                    // produces a result.
                    if (currentCalculationMode == CalculationMode.None)
                    {
                        UpdateNumberLabel();
                    }

                    Console.WriteLine(key);

                    break;
            }
        }

        /// <summary>
        /// Applies the pending operator to the left operand and the focused value, writes the
        /// result, clears the operator state and converts. Example: 8 x 3 = gives 24. It does
        /// nothing when no operator is pending.
        /// </summary>
        void EqualButton()
        {
            if (currentCalculationMode != CalculationMode.None)
            {
                switch (currentCalculationMode)
                {
                    case CalculationMode.Plus:
                        currentFocusNumLabel.Text = (temporaryNumber + double.Parse(currentFocusNumLabel.Text)).ToString();
                        break;
                    case CalculationMode.Less:
                        currentFocusNumLabel.Text = (temporaryNumber - double.Parse(currentFocusNumLabel.Text)).ToString();
                        break;
                    case CalculationMode.Multiply:
                        currentFocusNumLabel.Text = (temporaryNumber * double.Parse(currentFocusNumLabel.Text)).ToString();
                        break;
                    case CalculationMode.Division:
                        currentFocusNumLabel.Text = (temporaryNumber / double.Parse(currentFocusNumLabel.Text)).ToString();
                        break;
                }
                temporaryNumber = 0;

                // Arms the flag so the next digit starts a new number instead of extending the
                // result.
                prepareClearNumberLabel = true;
                currentCalculationMode = CalculationMode.None;
                RestoreCalculatedButtonBackgroundColor();

                UpdateNumberLabel();
            }
        }

        /// <summary>
        /// Restores all four operator buttons to their white, medium-size look.
        /// </summary>
        void RestoreCalculatedButtonBackgroundColor()
        {
            foreach (var button in buttons)
            {
                button.TextColor = Color.White;
                button.FontAttributes = FontAttributes.None;
                button.FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Button));
            }
        }

        void SwitchComputingMode(Button button, CalculationMode calculationMode)
        {
            // Chains operations: after 2 + 3, pressing + resolves to 5, which becomes the new left
            // operand. Two operators in a row only switch the mode, because the flag is still set.
            if (currentCalculationMode != CalculationMode.None && prepareClearNumberLabel == false)
            {
                EqualButton();
            }

            RestoreCalculatedButtonBackgroundColor();
            button.TextColor = Color.Yellow;
            button.FontAttributes = FontAttributes.Bold;
            button.FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Button));

            currentCalculationMode = calculationMode;
            // Reads the left operand after any chained result has been written to the label.
            temporaryNumber = double.Parse(currentFocusNumLabel.Text);
            prepareClearNumberLabel = true;
        }

        void StackLayout_Tapped(object sender, EventArgs e)
        {
            if (sender == stackLayout1)
            {
                SetFocusLabel(numberLabel1);
            }
            else
            {
                SetFocusLabel(numberLabel2);
            }
        }

        /// <summary>
        /// Moves the yellow, bold, larger style to the new label and arms the replace flag. It
        /// drops any pending operator, even when the same label is chosen again.
        /// </summary>
        void SetFocusLabel(Label label)
        {
            currentFocusNumLabel.TextColor = Color.White;
            currentFocusNumLabel.FontAttributes = FontAttributes.None;
            currentFocusNumLabel.FontSize = 30;
            currentFocusNumLabel = label;
            currentFocusNumLabel.TextColor = Color.Yellow;
            currentFocusNumLabel.FontAttributes = FontAttributes.Bold;
            currentFocusNumLabel.FontSize = 35;

            prepareClearNumberLabel = true;

            currentCalculationMode = CalculationMode.None;
            RestoreCalculatedButtonBackgroundColor();
        }

        void UpdateNumberLabel()
        {
            if (currentFocusNumLabel == numberLabel1)
            {
                // The focused label's key is the source and the other label's key is the target.
                numberLabel2.Text = CalculatingExchangeRate(double.Parse(numberLabel1.Text), label1ExchangeRateName, label2ExchangeRateName);
            }
            else
            {
                numberLabel1.Text = CalculatingExchangeRate(double.Parse(numberLabel2.Text), label2ExchangeRateName, label1ExchangeRateName);
            }
        }

        string CalculatingExchangeRate(double value, string from, string to)
        {
            Console.WriteLine(from + "/" + to);

            // Converts through the common base and rounds to one decimal. With USDUSD = 1 and
            // USDJPY = 150, 10 becomes 10 / 1 * 150 = 1500. Math.Round rounds midpoints to even,
            // so 2.25 becomes 2.2.
            var calculatedValue = Math.Round(value / durrencyExchangeRate[from] * durrencyExchangeRate[to], 1);

            return calculatedValue.ToString();
        }

        /// <summary>
        /// Index 1 updates the first side and any other value updates the second. Both names are
        /// then saved together.
        /// </summary>
        public void ChangeCurrency(int index, CurrencyItem currency)
        {
            if (index == 1)
            {
                button1.Text = "  " + currency.CurrencyName;
                label1ExchangeRateName = "USD" + currency.CurrencyName;
                currencyImage1.Source = currency.CurrencyImage;
            }
            else
            {
                button2.Text = "  " + currency.CurrencyName;
                currencyImage2.Source = currency.CurrencyImage;
                label2ExchangeRateName = "USD" + currency.CurrencyName;
            }

            DatabaseController.Instance.UpdateCompareCurrencyName(label1ExchangeRateName, label2ExchangeRateName);
        }

        /// <summary>
        /// Opens the currency picker popup for side 1 or 2, the same number that ChangeCurrency
        /// reads as its index.
        /// </summary>
        async void ChangeCurrencyButton_Clicked(object sender, EventArgs e)
        {
            if (sender == button1 || sender == currencyImage1)
            {
                await Rg.Plugins.Popup.Services.PopupNavigation.Instance.PushAsync(new ChangeCurrencyView(this, 1));
            }
            else
            {
                await Rg.Plugins.Popup.Services.PopupNavigation.Instance.PushAsync(new ChangeCurrencyView(this, 2));
            }
        }
    }
}
