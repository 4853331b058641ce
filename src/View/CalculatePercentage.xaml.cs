/*
 * A calculator page with two number fields that shows what percentage the second field is of the
 * first. Every button tap goes through NumberPad_Clicked and edits whichever label has focus.
 * After each value change, UpdateNumberLabel writes inLabel divided by numberLabel, times 100,
 * into equalLabel. The focused label, the pending operator, the stored left operand and a
 * replace-on-next-digit flag are shared by the operator, equals and focus-change paths.
 * SwitchComputingMode must store the left operand before EqualButton can combine it with the typed
 * value.
 */
using ExchangeRatePercentage.Helpers;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ExchangeRatePercentage.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CalculatePercentage : ContentPage
    {
        /// <summary>
        /// Left operand captured when an operator is chosen; EqualButton combines it with the
        /// focused label's value and resets it to 0.
        /// </summary>
        double temporaryNumber;
        /// <summary>
        /// The label that digit and operator input edits; it is only ever numberLabel or inLabel,
        /// swapped through SetFocusLabel.
        /// </summary>
        Label currentFocusNumLabel;
        /// <summary>
        /// Operator buttons in plus, less, multiply, division order, kept so
        /// RestoreCalculatedButtonBackgroundColor can reset all four styles at once.
        /// </summary>
        private Button[] buttons = new Button[4];
        /// <summary>
        /// Pending operator; while it is None, = does nothing.
        /// </summary>
        CalculationMode currentCalculationMode;
        /// <summary>
        /// When true, the next digit or point replaces the focused label's text instead of
        /// appending to it; set after an operator, = or a focus change.
        /// </summary>
        bool prepareClearNumberLabel;
        public CalculatePercentage()
        {
            InitializeComponent();
            Title = AppResources.CalculatePercentage;
            // The array must be filled before SetFocusLabel runs, because that method restyles
            // every button in it.
            buttons[0] = plusButton;
            buttons[1] = lessButton;
            buttons[2] = multiplyButton;
            buttons[3] = divisionButton;
            // Must be non-null before SetFocusLabel, which first restyles the previous label; here
            // the previous and new labels are the same, so numberLabel simply ends up highlighted.
            currentFocusNumLabel = numberLabel;
            SetFocusLabel(numberLabel);
        }

        /// <summary>
        /// Dispatches on the tapped button's caption, so the XAML captions must match these cases
        /// exactly; any other caption is treated as a digit and appended.
        /// </summary>
        private void NumberPad_Clicked(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            switch (button.Text)
            {
                case "+":
                    SwitchComputingMode(button ,CalculationMode.Plus);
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
                // Clears only the focused label and cancels the pending operator; the other label
                // keeps its value.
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
                    // Appends a point only if there is none yet, e.g. "0" becomes "0." and "3.5"
                    // stays unchanged.
                    if (!currentFocusNumLabel.Text.Contains(".") || currentFocusNumLabel.Text == "0")
                    {
                        currentFocusNumLabel.Text += ".";
                    }
                    break;
                case "%":
                    // Divides the focused value by 100, e.g. "25" becomes "0.25"; a pending
                    // operator stays in effect.
                    currentFocusNumLabel.Text = (double.Parse(currentFocusNumLabel.Text) * 0.01).ToString();
                    UpdateNumberLabel();
                    break;
                case "=":
                    EqualButton();
                    break;
                // Toggles focus between the two labels, which also cancels any pending operator.
                case "↑↓":
                    if (currentFocusNumLabel == numberLabel)
                    {
                        SetFocusLabel(inLabel);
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
                    // A lone "0" is replaced rather than extended, so tapping 0 then 7 gives "7",
                    // not "07".
                    if(currentFocusNumLabel.Text == "0")
                    {
                        currentFocusNumLabel.Text = button.Text;

                    }
                    else
                    {
                        currentFocusNumLabel.Text += button.Text;
                    }
                    UpdateNumberLabel();
                    Console.WriteLine(button.Text);
                    break;
            }
        }

        /// <summary>
        /// Computes temporaryNumber op focused value, e.g. 8, -, 3, = gives "5", and writes it into
        /// the focused label. Afterwards the next digit starts a new number and the operator
        /// highlight is cleared.
        /// </summary>
        private void EqualButton()
        {
            if(currentCalculationMode != CalculationMode.None)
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

        /// <summary>
        /// Returns the four operator buttons to white, normal-weight, medium-size text.
        /// </summary>
        private void RestoreCalculatedButtonBackgroundColor()
        {
            foreach(var button in buttons)
            {
                button.TextColor = Color.White;
                button.FontAttributes = FontAttributes.None;
                button.FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Button));
            }
        }

        private void SwitchComputingMode(Button button, CalculationMode calculationMode)
        {
            // Chaining: if an operator is pending and a second number has been typed (flag false),
            // that operation runs first, so 2 + 3 x stores 5 as the new left operand. If no new
            // number was typed, the new operator just replaces the old one.
            if(currentCalculationMode != CalculationMode.None && !prepareClearNumberLabel)
            {
                EqualButton();
            }
            RestoreCalculatedButtonBackgroundColor();
            button.FontAttributes = FontAttributes.Bold;
            button.FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Button));
            button.TextColor = Color.Yellow;
            currentCalculationMode = calculationMode;
            // Reads the focused label after any chained result has been written into it.
            temporaryNumber = double.Parse(currentFocusNumLabel.Text);
            prepareClearNumberLabel = true;
        }

        /// <summary>
        /// Moves the highlight to the new label and makes its next digit replace its contents. It
        /// also cancels the pending operator, so a stored operand is never combined across labels.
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

        private void StackLayout_Tapped(object sender, EventArgs e)
        {
            // Tapping stackLayout1 focuses numberLabel; any other sender focuses inLabel.
            if (sender == stackLayout1)
            {
                SetFocusLabel(numberLabel);
            }
            else
            {
                SetFocusLabel(inLabel);
            }
        }

        void UpdateNumberLabel()
        {
            // Uses both labels regardless of which one has focus.
            equalLabel.Text = CalculatingExchangeRate(double.Parse(numberLabel.Text), double.Parse(inLabel.Text));
        }

        string CalculatingExchangeRate(double number, double inNumber)
        {
            // Returns inNumber as a percentage of number, rounded to one decimal: 50 of 200 gives
            // 50/200*100 = 25. A zero number gives infinity or NaN rather than an exception.
            return Math.Round((inNumber / number) * 100, 1).ToString();
        }
    }
}
