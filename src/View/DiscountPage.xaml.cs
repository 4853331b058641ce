/*
 * Runs a keypad calculator over two labels, a price and a discount percentage, and shows price
 * times discount/100 in equalLabel after each change. Every keypad button goes to
 * NumberPad_Clicked, which switches the pending operator, edits the focused label's text or
 * finishes the pending step in EqualButton. The pending operation lives in three shared fields:
 * the first operand in temporaryNumber, the operator in currentCalculationMode, and
 * prepareClearNumberLabel, which makes the next digit start a new number. Changing focus between
 * the labels drops any pending operator.
 */
using ExchangeRatePercentage.Model;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ExchangeRatePercentage.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DiscountPage : ContentPage
    {
        /// <summary>
        /// 這是用來暫時存儲在進行數學運算時的
        /// 第一個數字用的。
        /// </summary>
        private double temporaryNumber = 0;
        
        /// <summary>
        /// 用來記錄當前正在輸入的 "數字欄" 是哪個欄位
        /// <para>
        /// 藉由此方式就可以方便的進行四則運算，因為此處會記錄當前的運算是哪個欄位。<para/>
        /// void NumberPad_Clicked(...) 這邊就會知道當前數字要輸入到哪裡。<para/>
        /// </para>
        /// </summary>
        private Label currentFocusNumLabel;

        /// <summary>
        /// 這是用來記錄當前運算模式而使用的一個變數。（某種方面也可以當作狀態機來理解。）<para/>
        /// 可在這邊切換當前應該使用哪種計算。<para/>
        /// It also serves as a state machine of mathematical operation status.<para/>
        /// </summary>
        private CalculationMode currentCalculationMode;

        /// <summary>
        /// 此變量用來做為暫存，若為true，則下次輸入數字前會先將 "數字Label" 顯示的值清空為0。<para/>
        /// 此為必要功能，因為x * 5 這樣的數學式。此變量會讓 "x" 數字部分，在點擊或輸入後自動清空。<para/>
        /// </summary>
        private bool prepareClearNumberLabel = false;

        /// <summary>用來獲取按鈕陣列（中介用的）。</summary>
        private Button[] buttons = new Button[4];

        /// <summary>
        /// Wires ads, offsets the page below the status bar, collects the four operator buttons and
        /// gives the price label the initial focus.
        /// </summary>
        public DiscountPage()
        {
            InitializeComponent();

            // 初始化 廣告物件
            admobView.BindingContext = new AdMobViewModel();

            // 根據裝置 設定上邊 StatusBar 的位置固定高度
            pageStackLayout.Margin = new Thickness(0, App.StatusBarHeight, 0, 0);
            
            // Collected so RestoreCalculatedButtonBackgroundColor can reset all four operator
            // buttons in one loop.
            buttons[0] = plusButton;
            buttons[1] = lessButton;
            buttons[2] = multiplyButton;
            buttons[3] = divisionButton;

            // 用來做為初始顯示的焦點
            currentFocusNumLabel = priceLabel;
            // currentFocusNumLabel must be set before this call, because SetFocusLabel first
            // restyles the old focused label and would otherwise hit a null reference.
            SetFocusLabel(priceLabel);
        }

        /// <summary>
        /// Handles every keypad button by its text: operators, C, point, percent, equals and the
        /// swap key act and return, and any other text is treated as digits appended to the focused
        /// label.
        /// </summary>
        private void NumberPad_Clicked(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            string buttonText = button.Text;
            
            //運算部分
            switch (buttonText)
            {
                case "+":
                    SwitchComputingMode(button, CalculationMode.Plus);
                    return;
                case "-":
                    SwitchComputingMode(button, CalculationMode.Less);
                    return;
                case "x":
                    SwitchComputingMode(button, CalculationMode.Multiply);
                    return;
                case "/":
                    SwitchComputingMode(button, CalculationMode.Division);
                    return;

                // Clears only the focused label and drops a pending operator; the other label
                // keeps its value and the result is recalculated at once.
                case "C":
                    currentFocusNumLabel.Text = "0";
                    RestoreCalculatedButtonBackgroundColor();
                    currentCalculationMode = CalculationMode.None;
                    UpdateNumberLabel();
                    return;
                case ".":
                    // A point typed after an operator, = or a focus change starts a new number too.
                    if (prepareClearNumberLabel)
                    {
                        currentFocusNumLabel.Text = "0";
                        prepareClearNumberLabel = false;
                    }
                    if (currentFocusNumLabel.Text.Contains(".") == false || currentFocusNumLabel.Text == "0")
                        currentFocusNumLabel.Text += ".";
                    return;
                case "%":
                    // With a pending plus or minus, the entry becomes that percentage of the first
                    // operand, so 200 + 10 % turns 10 into 20 and = then gives 220; otherwise the
                    // entry is just divided by 100, so 200 x 10 % gives 0.1 and = gives 20.
                    if (currentCalculationMode == CalculationMode.Plus || currentCalculationMode == CalculationMode.Less)
                        currentFocusNumLabel.Text = (temporaryNumber * double.Parse(currentFocusNumLabel.Text) * 0.01).ToString();
                    else
                        currentFocusNumLabel.Text = (double.Parse(currentFocusNumLabel.Text) * 0.01).ToString();
                    UpdateNumberLabel();
                    return;
                case "=":
                    EqualButton();
                    return;
                // Moves focus to the other label; like a tap, this cancels any pending operator.
                case "↑↓":
                    // 交換priceLabel discountLabel 目前所在的位置
                    if (currentFocusNumLabel == priceLabel)
                        SetFocusLabel(discountLabel);
                    else
                        SetFocusLabel(priceLabel);
                    return;
            }
            //運算部分結束
            
            // 這邊是 "數字Label" 輸入數字的部分
            // 因為狀態機變數 prepareClearNumberLabel 讓輸入之前先把 "數字欄位"（Label）清空
            // 另外當輸入 + 公式 時，此變數也會自動啟動，清空 "數字欄位" 的 Text（文本.）
            // 方便再次輸入 "新的數字" 來執行 +（加號） 這個計算公式。
            if (prepareClearNumberLabel)
            {
                currentFocusNumLabel.Text = "0";
                prepareClearNumberLabel = false;
            }

            // A lone 0 is replaced rather than extended, so typing 7 shows 7 instead of 07, while
            // 0. is kept and extended to 0.7.
            if (currentFocusNumLabel.Text == "0")
                currentFocusNumLabel.Text = buttonText;
            else
                currentFocusNumLabel.Text += buttonText;

            UpdateNumberLabel();
            Console.WriteLine(buttonText);
        }

        // 按 "=" 鈕 會進行的計算
        void EqualButton()
        {
            // With no pending operator, = does nothing. Otherwise the result replaces the focused
            // label, for example 12 / 4 = shows 3, and the next digit starts a new number.
            // Dividing by 0 follows double arithmetic and yields Infinity or NaN rather than
            // throwing.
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
                // Clears all pending state so a later operator starts a fresh chain from the shown
                // result.
                temporaryNumber = 0;
                prepareClearNumberLabel = true;
                currentCalculationMode = CalculationMode.None;
                RestoreCalculatedButtonBackgroundColor();
                UpdateNumberLabel();
            }
        }

        /// <summary>
        /// 將運算按鈕的外觀還原
        /// </summary>
        void RestoreCalculatedButtonBackgroundColor()
        {
            // Resets every operator button to plain white medium text, undoing the highlight
            // SwitchComputingMode gives the active one.
            foreach (var obj in buttons)
            {
                obj.TextColor = Color.White;
                obj.FontAttributes = FontAttributes.None;
                obj.FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Button));
            }
        }

        /// <summary>
        /// 切換公式模式
        /// </summary>
        /// <param name="button">被觸發顏色更改的按鍵</param>
        /// <param name="calculationMode">被觸發的公式模式</param>
        void SwitchComputingMode(Button button, CalculationMode calculationMode)
        {
            // A pending step is finished first once a new number, 0 included, follows its operator;
            // operators pressed in a row just switch the mode.
            if (currentCalculationMode != CalculationMode.None && prepareClearNumberLabel == false)
                EqualButton();

            RestoreCalculatedButtonBackgroundColor();
            button.TextColor = Color.Yellow;
            button.FontAttributes = FontAttributes.Bold;
            currentCalculationMode = calculationMode;
            // The shown number becomes the first operand; when chaining, this is the result
            // EqualButton just wrote, so 2 + 3 + carries 5 forward.
            temporaryNumber = double.Parse(currentFocusNumLabel.Text);
            prepareClearNumberLabel = true;
        }

        /// <summary>
        /// 設置當前聚焦Label，舊的Label還原為白色，當前Label變黃並加粗<para/>
        /// 藉由此方式提示使用者，目前哪個Label可編輯。<para/>
        /// </summary>
        /// <param name="label">當前聚焦的欄位</param>
        void SetFocusLabel(Label label)
        {
            // The previous label returns to size 30 and the new one grows to 35, and the first
            // digit typed afterwards replaces its text instead of appending.
            currentFocusNumLabel.TextColor = Color.White;
            currentFocusNumLabel.FontAttributes = FontAttributes.None;
            currentFocusNumLabel.FontSize = 30;
            currentFocusNumLabel = label;
            currentFocusNumLabel.TextColor = Color.Yellow;
            currentFocusNumLabel.FontAttributes = FontAttributes.Bold;
            currentFocusNumLabel.FontSize = 35;

            prepareClearNumberLabel = true;
            // Dropping the mode here means a pending operation on the old label is discarded, not
            // carried into the other field.
            currentCalculationMode = CalculationMode.None;
            RestoreCalculatedButtonBackgroundColor();
        }

        void StackLayout_Tapped(object sender, EventArgs e)
        {
            // A tap on stackLayout1 focuses the price label; a tap from any other sender focuses
            // the discount label.
            if (sender == stackLayout1)
                SetFocusLabel(priceLabel);
            else
                SetFocusLabel(discountLabel);
        }

        // 計算重點
        void UpdateNumberLabel()
        {
            // Recomputes the result from both labels' current text after every change, not only
            // from the focused one.
            equalLabel.Text = CalculatingExchangeRate(double.Parse(priceLabel.Text), Double.Parse(discountLabel.Text));
        }

        // 計算
        string CalculatingExchangeRate(double price, double discount)
        {
            // Discount is a percentage of the price, rounded to one decimal: 123.4 with 15 gives
            // 18.51, shown as 18.5.
            return Math.Round(price * (discount / 100), 1).ToString();
        }
    }
}
