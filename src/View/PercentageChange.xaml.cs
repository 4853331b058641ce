/*
 * A two-field calculator page whose bottom label shows the percentage change from the first number
 * to the second. Every keypad press goes through NumberPad_Clicked. Digits are appended to
 * whichever label has focus. An operator key saves that value in temporaryNumber and a mode in
 * currentCalculationMode, and EqualButton applies them later. prepareClearNumberLabel marks that
 * the next digit or "." starts a fresh number instead of appending. After value-changing keys,
 * UpdateNumberLabel re-parses both labels and writes the rounded, colored percentage into
 * equalLabel.
 */
using ExchangeRatePercentage.Helpers;
using ExchangeRatePercentage.Model;
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ExchangeRatePercentage.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PercentageChange : ContentPage
    {
        /// <summary>
        /// Left operand, saved when an operator key is pressed and reset to 0 once EqualButton
        /// applies it.
        /// </summary>
        double temporaryNumber;
        Label currentFocusNumLabel;
        /// <summary>
        /// None means no operator is pending, and EqualButton then does nothing.
        /// </summary>
        CalculationMode currentCalculationMode;
        /// <summary>
        /// When true, the next digit or "." first replaces the focused text with "0", so typing
        /// begins a new number.
        /// </summary>
        bool prepareClearNumberLabel = false;

        Button[] buttons = new Button[4];
        public PercentageChange()
        {
            InitializeComponent();
            Title = AppResources.Change;

            // These are filled before SetFocusLabel runs below, because it resets the styling of
            // all four entries and would reach null elements otherwise.
            buttons[0] = plusButton;
            buttons[1] = lessButton;
            buttons[2] = multiplyButton;
            buttons[3] = divisionButton;

            // SetFocusLabel restyles the previous focus label before switching, so it needs a
            // non-null label to start from.
            currentFocusNumLabel = number1Label;
            SetFocusLabel(number1Label);
        }

        private void NumberPad_Clicked(object sender, EventArgs e)
        {
            Button senderButton = sender as Button;

            string buttonText = senderButton.Text;

            switch (buttonText)
            {
                case "+":
                    //運算&變色邏輯
                    SwitchComputingMode(senderButton, CalculationMode.Plus);

                    break;

                case "-":
                    SwitchComputingMode(senderButton, CalculationMode.Less);

                    break;

                case "x":
                    SwitchComputingMode(senderButton, CalculationMode.Multiply);

                    break;

                case "/":
                    SwitchComputingMode(senderButton, CalculationMode.Division);

                    break;

                case "C":
                    //1O清數字
                    currentFocusNumLabel.Text = "0";

                    //2O取消button背景黃色
                    RestoreCalculatedButtonBackgroundColor();

                    currentCalculationMode = CalculationMode.None;
                    UpdateNumberLabel();

                    break;

                case ".":
                    // After an operator or "=", the key starts a new number "0." rather than
                    // extending the shown result.
                    if (prepareClearNumberLabel)
                    {
                        currentFocusNumLabel.Text = "0";
                        prepareClearNumberLabel = false;
                    }

                    //不允許重複.
                    if (!currentFocusNumLabel.Text.Contains(".") || currentFocusNumLabel.Text == "0")
                        currentFocusNumLabel.Text += ".";

                    break;

                case "%":
                    // With a pending plus or minus, the entry becomes a percent of the stored
                    // operand. For example, 200 + 10 % turns 10 into 200*10*0.01 = 20, so "=" then
                    // gives 220. In other modes the value is just divided by 100, so 50 becomes
                    // 0.5.
                    if (currentCalculationMode == CalculationMode.Plus 
                        || currentCalculationMode == CalculationMode.Less)
                    {
                        currentFocusNumLabel.Text = (temporaryNumber * double.Parse(currentFocusNumLabel.Text) * 0.01).ToString();
                    }
                    else
                        currentFocusNumLabel.Text = (double.Parse(currentFocusNumLabel.Text) * 0.01).ToString();
                    UpdateNumberLabel();

                    break;

                case "=":
                    EqualButton();

                    break;

                case "↑↓":
                    //切換Label
                    if (currentFocusNumLabel == number1Label)
                        SetFocusLabel(number2Label);
                    else
                        SetFocusLabel(number1Label);

                    break;
                
                default:
                    //數字button
                    if (prepareClearNumberLabel)
                    {
                        currentFocusNumLabel.Text = "0";
                        prepareClearNumberLabel = false;
                    }

                    // A lone "0" is replaced, so "0" then "7" gives "7" rather than "07". A "0."
                    // text is appended to, so "0." then "5" gives "0.5".
                    if (currentFocusNumLabel.Text == "0")
                        currentFocusNumLabel.Text = buttonText;
                    else
                        currentFocusNumLabel.Text += buttonText;

                    // Digits, "C", "%" and "=" refresh the result; "." and the operator keys
                    // leave equalLabel unchanged.
                    UpdateNumberLabel();

                    Console.WriteLine(buttonText);
                    break;
            }
        }

        private void EqualButton()
        {
            // Applies the pending operator with temporaryNumber on the left and the focused value
            // on the right, and writes the result into the focused label. For example, 8 - 3
            // leaves "5" there.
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
                // The next digit replaces the result instead of appending to it.
                prepareClearNumberLabel = true;

                currentCalculationMode = CalculationMode.None;
                RestoreCalculatedButtonBackgroundColor();

                UpdateNumberLabel();
            }
        }

        //取消button黃色
        private void RestoreCalculatedButtonBackgroundColor()
        {
            // Undoes the highlight set in SwitchComputingMode, returning every operator button to
            // white, normal weight and medium size.
            foreach (Button button in buttons)
            {
                button.TextColor = Color.White;
                button.FontAttributes = FontAttributes.None;
                button.FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Button));
            }
        }

        //運算&變色
        private void SwitchComputingMode(Button button, CalculationMode calculationMode)
        {
            // Chained operators: 2 + 3 x evaluates 2 + 3 first, so x starts from 5. This is
            // skipped when the value has not been retyped since the last operator, so that
            // pressing operators one after another just switches the mode.
            if (currentCalculationMode != CalculationMode.None && !prepareClearNumberLabel)
            {
               EqualButton();
            }

            //1O取消button背景黃色
            RestoreCalculatedButtonBackgroundColor();

            //2O替換button色
            button.TextColor = Color.Yellow;
            button.FontAttributes = FontAttributes.Bold;
            button.FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Button));

            //3O替換運算指標
            currentCalculationMode = calculationMode;

            //4O暫存第一個數字，換button
            temporaryNumber = double.Parse(currentFocusNumLabel.Text);
            // The next digit then replaces the shown operand. This flag also tells the chaining
            // check above that no new value has been typed yet.
            prepareClearNumberLabel = true;
        }

        /// <summary>
        /// Restyles the old label as white at 30 and the new one as yellow bold at 35. It then
        /// cancels any pending operator, so one operation never spans both fields.
        /// </summary>
        private void SetFocusLabel(Label label)
        {
            //前一個Label回復原本顏色
            currentFocusNumLabel.TextColor = Color.White;
            currentFocusNumLabel.FontAttributes = FontAttributes.None;
            currentFocusNumLabel.FontSize = 30;

            currentFocusNumLabel = label;

            //切換元件顏色
            currentFocusNumLabel.TextColor = Color.Yellow;
            currentFocusNumLabel.FontAttributes = FontAttributes.Bold;
            currentFocusNumLabel.FontSize = 35;

            //重置運算
            prepareClearNumberLabel = true;
            currentCalculationMode = CalculationMode.None;
            RestoreCalculatedButtonBackgroundColor();
        }

        private void StackLayout_Tapped(object sender, EventArgs e)
        {
            // Tapping the first layout focuses number1Label, and any other sender focuses
            // number2Label.
            if (sender == stackLayout1)
                SetFocusLabel(number1Label);
            else
                SetFocusLabel(number2Label);
        }

        private void UpdateNumberLabel()
        {
            // Both labels are parsed on every call, whichever has focus; this is the only place
            // that sets equalLabel's text.
            equalLabel.Text = CalculatingExchangeRate(double.Parse(number1Label.Text), double.Parse(number2Label.Text));
        }

        private string CalculatingExchangeRate(double number1, double number2)
        {
            // Either zero returns "0" and leaves equalLabel's color unchanged. A zero first number
            // would otherwise be a divisor below.
            if (number1 == 0 || number2 == 0)
                return "0";

            // Percentage change rounded to one decimal. From 25 to 30 gives (30-25)/25*100 = 20.
            // From 30 to 25 gives -16.666…, which rounds to -16.7.
            double result = Math.Round(((number2 - number1) / number1 * 100), 1);

            // A rise shows light green, a fall red, and no change white.
            if (result > 0)
                equalLabel.TextColor = Color.LightGreen;
            else if (result < 0)
                equalLabel.TextColor = Color.Red;
            else
                equalLabel.TextColor = Color.White;

            // Positive results get an explicit "+" (20 becomes "+20"), while negative ones already
            // carry "-" from ToString.
            return (result > 0) ? "+" + result : result.ToString();
        }
    }
}
