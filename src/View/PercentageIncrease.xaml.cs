/*
 * A two-value calculator page where the keypad edits whichever of numberLabel and plusLabel has
 * focus, and equalLabel shows numberLabel increased by plusLabel percent. NumberPad_Clicked routes
 * every key by its text. Operator keys go to SwitchComputingMode, "=" goes to EqualButton, and
 * arrow keys or row taps go to SetFocusLabel. These paths share three fields: temporaryNumber,
 * currentCalculationMode and prepareClearNumberLabel. Each recomputation of the result goes
 * through UpdateNumberLabel.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ExchangeRatePercentage.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PercentageIncrease : ContentPage
    {
        /// <summary>
        /// The four operator buttons, filled in the constructor, so that
        /// RestoreCalculatedButtonBackgroundColor can reset their highlight together.
        /// </summary>
        private Button[] buttons = new Button[4];
        /// <summary>
        /// Left operand, captured when an operator key is pressed and combined with the focused
        /// label by EqualButton.
        /// </summary>
        double temporaryNumber;
        Label currentFocusNumLabel;
        CalculationMode currentCalculationMode;
        /// <summary>
        /// When true, the next digit or point replaces the focused text instead of appending to it,
        /// so a new operand starts fresh.
        /// </summary>
        bool prepareClearNumberLabel;
        public PercentageIncrease()
        {

            InitializeComponent();
            Title = AppResources.Increase;
            buttons[0] = plusButton;
            buttons[1] = lessButton;
            buttons[2] = multiplyButton;
            buttons[3] = divisionButton;
            // Must be set before SetFocusLabel, which restyles the previous focused label first
            // and would otherwise dereference null.
            currentFocusNumLabel = numberLabel;
            SetFocusLabel(numberLabel);
        }

        private void NumberPad_Clicked(object sender, System.EventArgs e)
        {
            Button button = sender as Button;
            // Keys are matched by their displayed text, so a button label changed in XAML falls
            // into the digit branch.
            switch (button.Text)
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
                // Clears only the focused label and cancels any pending operator, leaving
                // temporaryNumber as it was.
                case "C":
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
                    if (!currentFocusNumLabel.Text.Contains(".") || currentFocusNumLabel.Text == "0")
                    {
                        currentFocusNumLabel.Text += ".";
                    }
                    break;
                case "%":
                    // With a pending + or -, the entry becomes a percent of the left operand. For
                    // example, 200, "+", 10, "%" turns 10 into 20, and "=" then gives 220.
                    // Otherwise it simply divides by 100.
                    if (currentCalculationMode == CalculationMode.Plus || currentCalculationMode == CalculationMode.Less)
                    {
                        currentFocusNumLabel.Text = ((temporaryNumber * double.Parse(currentFocusNumLabel.Text)) * 0.01).ToString();
                    }
                    else
                    {
                        currentFocusNumLabel.Text = (double.Parse(currentFocusNumLabel.Text) * 0.01).ToString();
                    }
                    UpdateNumberLabel();
                    break;
                case "=":
                    EqualButton();
                    break;
                case "↑↓":
                    if(currentFocusNumLabel == numberLabel)
                    {
                        SetFocusLabel(plusLabel);
                    }
                    else
                    {
                        SetFocusLabel(numberLabel);
                    }
                    break;
                default:
                    if (prepareClearNumberLabel)
                    {
                        currentFocusNumLabel.Text = "0";
                        prepareClearNumberLabel = false;
                    }
                    // A lone "0" is replaced, so pressing 5 gives "5", not "05".
                    if (currentFocusNumLabel.Text == "0")
                    {
                        currentFocusNumLabel.Text = button.Text;
                    }
                    else
                    {
                        currentFocusNumLabel.Text += button.Text;
                    }
                    // The result is recomputed after digits, C, "%" and "=".
                    UpdateNumberLabel();
                    System.Console.WriteLine(button.Text);
                    break;
            }
        }
        /// <summary>
        /// Does nothing without a pending operator. Otherwise it writes the result into the focused
        /// label and marks it to be replaced by the next digit. With double arithmetic, dividing by
        /// 0 yields infinity rather than throwing.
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
                    default:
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
            foreach (Button button in buttons)
            {
                button.TextColor = Color.White;
                button.FontAttributes = FontAttributes.None;
                button.FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Button));
            }
        }
        private void SwitchComputingMode(Button button, CalculationMode calculationMode)
        {
            // Chains operations: after 2, "+", 3, pressing "x" first evaluates 2+3. If an operator
            // was just pressed, the text is not a new operand, so only the mode changes.
            if (currentCalculationMode != CalculationMode.None && !prepareClearNumberLabel)
            {
                EqualButton();
            }
            RestoreCalculatedButtonBackgroundColor();
            button.TextColor = Color.Yellow;
            button.FontAttributes = FontAttributes.Bold;
            button.FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Button));
            currentCalculationMode = calculationMode;
            // Read after the possible EqualButton call, so the chained result becomes the new left
            // operand.
            temporaryNumber = double.Parse(currentFocusNumLabel.Text);
            prepareClearNumberLabel = true;
        }
        /// <summary>
        /// Moving focus also cancels any pending operator and removes the operator highlight, so an
        /// operation never spans both labels.
        /// </summary>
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
            currentCalculationMode = CalculationMode.None;
            RestoreCalculatedButtonBackgroundColor();
        }

        /// <summary>
        /// Tapping the first row focuses numberLabel, and any other sender focuses plusLabel.
        /// </summary>
        private void StackLayout_Tapped(object sender, System.EventArgs e)
        {
            if(sender == stackLayout1)
            {
                SetFocusLabel(numberLabel);
            }
            else
            {
                SetFocusLabel(plusLabel);
            }
        }

        private void UpdateNumberLabel()
        {
            // Both labels are parsed regardless of focus, so the result follows edits to either
            // value.
            equalLabel.Text = CalculatingExchangeRate(double.Parse(numberLabel.Text), double.Parse(plusLabel.Text));
        }

        private string CalculatingExchangeRate(double number, double percentage) 
        {
            // Example: number 200 and percentage 15 give 200 + 200 × 0.15 = 230, rounded to one
            // decimal place.
            return System.Math.Round(number + (number * (percentage / 100)), 1).ToString();
        }
    }
}
