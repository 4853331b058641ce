/*
 * Runs a calculator page with two number labels. Only the focused one takes keypad input, and a
 * third label always shows inLabel times numberLabel divided by 100, rounded to one decimal place.
 * NumberPad_Clicked dispatches each key by its text. Digits and the point edit the focused label,
 * operator keys save its value in temporaryNumber and highlight the key, and = combines the two
 * through EqualButton. The prepareClearNumberLabel flag is set after an operator, = or a focus
 * change, so the next digit or point starts a new number instead of extending the shown one.
 * Changing focus drops any pending operation.
 */
using ExchangeRatePercentage.Helpers;
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ExchangeRatePercentage.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CalculateProfession : ContentPage
    {
        /// <summary>
        /// Left operand, saved when an operator key is pressed and combined with the focused
        /// label's value on =.
        /// </summary>
        private double temporaryNumber;
        /// <summary>
        /// Label that receives keypad input; it is changed only through SetFocusLabel.
        /// </summary>
        private Label currentFocusNumLabel;
        private CalculationMode currentCalculationMode;
        private Button[] buttons = new Button[4];
        /// <summary>
        /// When true, the next digit or point first resets the focused label to "0".
        /// </summary>
        private bool prepareClearNumberLabel;
        
        public CalculateProfession()
        {
            InitializeComponent();
            Title = AppResources.CalculateProfession;

            buttons[0] = plusButton;
            buttons[1] = lessButton;
            buttons[2] = multiplyButton;
            buttons[3] = divisionButton;

            // Must be set before SetFocusLabel, because that method first restyles the previously
            // focused label and would otherwise dereference null.
            currentFocusNumLabel = numberLabel;
            SetFocusLabel(numberLabel);
           
        }

        private void NumberPad_Clicked(object sender, EventArgs e)
        {
            
            Button s = sender as Button;
            var calc = s.Text;

            switch (calc)
            {
                case "+":
                    SwitchComputingMode(s, CalculationMode.Plus);
                    break;
                case "-":
                    SwitchComputingMode(s, CalculationMode.Less);
                    break;
                case "x":
                    SwitchComputingMode(s, CalculationMode.Multiply);
                    break;
                case "/":
                    SwitchComputingMode(s, CalculationMode.Division);
                    break;
                case "C":
                    // Only the focused label is cleared. temporaryNumber keeps its value, but with
                    // the mode reset to None it is not read again until the next operator
                    // overwrites it.
                    currentFocusNumLabel.Text = "0";
                    RestoreCalculatedButtonBackgroundColor();
                    currentCalculationMode = CalculationMode.None;
                    UpdateNumberLabel();
                    break;
                case ".":
                    // A point typed after an operator, = or a focus change starts a new number too.
                    if (prepareClearNumberLabel)
                    {
                        currentFocusNumLabel.Text = "0";
                        prepareClearNumberLabel = false;
                    }
                    // A second point in the same number is ignored.
                    if (currentFocusNumLabel.Text.Contains(".") && currentFocusNumLabel.Text != "0")
                        return;
                    
                    currentFocusNumLabel.Text += ".";
                    
                    break;
                case "%":
                    // Under + or -, the percentage is taken of the saved operand: with 200 saved
                    // and 10 typed the label becomes 20, so = then gives 220. Otherwise the value
                    // is just divided by 100.
                    if (currentCalculationMode == CalculationMode.Plus ||
                        currentCalculationMode == CalculationMode.Less)
                        currentFocusNumLabel.Text = ((temporaryNumber * double.Parse(currentFocusNumLabel.Text)) * 0.01).ToString();
                    else
                        currentFocusNumLabel.Text = ((double.Parse(currentFocusNumLabel.Text) * 0.01)).ToString();
                    UpdateNumberLabel();
                    break;
                case "=":
                    EqualButton();
                    break;
                case "↑↓":
                    if (currentFocusNumLabel == numberLabel)
                        SetFocusLabel(inLabel);
                    else
                        SetFocusLabel(numberLabel);
                    break;                    
                default:
                    if (prepareClearNumberLabel)
                    {
                        currentFocusNumLabel.Text = "0";
                        prepareClearNumberLabel = false;
                    }

                    // Replacing a lone "0" avoids leading zeros, so typing 0 then 5 shows "5", not
                    // "05".
                    if (currentFocusNumLabel.Text == "0")
                        currentFocusNumLabel.Text = calc;
                    else
                        currentFocusNumLabel.Text += calc;
                    UpdateNumberLabel();
                    Console.WriteLine(calc);
                    break;
            }            
        }

        /// <summary>
        /// Does nothing when no operator is pending, so pressing = twice leaves the result
        /// unchanged. After a result, the next digit starts a fresh number.
        /// </summary>
        private void EqualButton()
        {
            if (currentCalculationMode != CalculationMode.None)
            {
                switch (currentCalculationMode)
                {
                    case CalculationMode.Plus:
                        currentFocusNumLabel.Text = (temporaryNumber + double.Parse(currentFocusNumLabel.Text)).ToString();
                        temporaryNumber = 0;
                        break;
                    case CalculationMode.Less:
                        currentFocusNumLabel.Text = (temporaryNumber - double.Parse(currentFocusNumLabel.Text)).ToString();
                        temporaryNumber = 0;
                        break;
                    case CalculationMode.Multiply:
                        currentFocusNumLabel.Text = (temporaryNumber * double.Parse(currentFocusNumLabel.Text)).ToString();
                        temporaryNumber = 0;
                        break;
                    case CalculationMode.Division:
                        currentFocusNumLabel.Text = (temporaryNumber / double.Parse(currentFocusNumLabel.Text)).ToString();
                        temporaryNumber = 0;
                        break;
                }

                temporaryNumber = 0;
                prepareClearNumberLabel = true;
                currentCalculationMode = CalculationMode.None;
                RestoreCalculatedButtonBackgroundColor();
                UpdateNumberLabel();
            }
        }

        private void RestoreCalculatedButtonBackgroundColor()
        {
            foreach (var button in buttons)
            {
                button.TextColor = Color.White;
                button.FontAttributes = FontAttributes.None;
                button.FontSize = Device.GetNamedSize(NamedSize.Default, typeof(Button));
            }
        }

        private void SwitchComputingMode(Button button, CalculationMode calculationMode)
        {
          
            // Chains operations. After 2 + 3, pressing x first evaluates 5 and then makes it the
            // left operand. If an operator was just pressed, the flag is still true, so a second
            // operator only replaces the mode.
            if (currentCalculationMode != CalculationMode.None &&
           prepareClearNumberLabel == false)
            {
                EqualButton();
            }
           
            RestoreCalculatedButtonBackgroundColor();

            button.TextColor = Color.Yellow;           
            button.FontAttributes = FontAttributes.Bold;
            button.FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Button));
            
            currentCalculationMode = calculationMode;
            // The value shown at the moment of the key press becomes the left operand, including a
            // result that was just chained.
            temporaryNumber = double.Parse(currentFocusNumLabel.Text);
            prepareClearNumberLabel = true;
        }

        private void SetFocusLabel(Label label)
        {
            currentFocusNumLabel.TextColor = Color.White;
            currentFocusNumLabel.FontAttributes = FontAttributes.None;
            currentFocusNumLabel.FontSize = 30;
           

            currentFocusNumLabel = label;

            currentFocusNumLabel.TextColor = Color.Yellow;
            currentFocusNumLabel.FontAttributes = FontAttributes.Bold;
            currentFocusNumLabel.FontSize = 35;
            prepareClearNumberLabel = true;
            // Focus changes cancel any pending operator and clear the highlights, so an operation
            // never spans both labels.
            currentCalculationMode = CalculationMode.None;

            
            RestoreCalculatedButtonBackgroundColor();
        }
       
        /// <summary>
        /// Any sender other than stackLayout1 moves focus to inLabel.
        /// </summary>
        private void StackLayout_Tapped(object sender, EventArgs e)
        {
            if (sender == stackLayout1)
                SetFocusLabel(numberLabel);
            else
                SetFocusLabel(inLabel);
        }

        private void UpdateNumberLabel()
        {
            // Runs after digit, clear, percent and = presses, so the result tracks both labels
            // whichever one is focused.
            equalLabel.Text = CalculatingExchangeRate(double.Parse(numberLabel.Text), double.Parse(inLabel.Text));
        }

        /// <summary>
        /// For example, number 15 and inNumber 200 give 200 × 0.15 = 30, returned as "30".
        /// </summary>
        private string CalculatingExchangeRate(double number, double inNumber)
        {
            return Math.Round(inNumber * (number / 100), 1).ToString();
        }

        /// <summary>
        /// None is 0, so the field's default value already means no pending operation.
        /// </summary>
        public enum CalculationMode
        {
            Plus = 1,
            Less,
            Multiply,
            Division,
            None = 0
        };
    }
}
