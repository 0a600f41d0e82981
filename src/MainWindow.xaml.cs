/*
 * Runs a calculator that adds the digits 1 and 2 through button handlers that share three fields.
 * Until plus is pressed, a digit goes into the left operand; after that, it goes into the right
 * operand. Pressing plus again adds the pending right operand into the left one. Equals shows the
 * total, keeps it as the left operand and clears the pending operator. CE resets everything.
 * Ctrl+C copies the shown result, and paste appends clipboard text to an edit box.
 */
using System.Windows;
using System.Windows.Input;

namespace MyCalculator
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// A digit press replaces the operand instead of appending to it, so pressing 1 then 2
        /// leaves 2, not 12.
        /// </summary>
        int leftOperand, rightOperand;
        bool operatorSet;

        public MainWindow()
        {
            InitializeComponent();
        }

        private void ClickOne(object sender, RoutedEventArgs e)
        {
            if (operatorSet) {
                rightOperand = 1;
                txbOperation.Text = leftOperand.ToString() + " + " + rightOperand;
            }
            else {
                leftOperand = 1;
            }
            txbResult.Text = "1";
        }
        private void ClickTwo(object sender, RoutedEventArgs e)
        {
            if ( operatorSet )
            {
                rightOperand = 2;
                txbOperation.Text = leftOperand.ToString() + " + " + rightOperand;
            }
            else {
                leftOperand = 2;
            }
            txbResult.Text = "2";
        }
        private void ClickPlus(object sender, RoutedEventArgs e)
        {
            if (operatorSet)
            {
                // For example, the presses 1 + 2 + make the left operand 3 and show 3 before the
                // next digit.
                leftOperand += rightOperand;
                rightOperand = 0;
                txbResult.Text = leftOperand.ToString();
            }
            else
            {
                operatorSet = true;
            }
            
            // When the left operand is 0, the existing operation text is extended instead of
            // rebuilt.
            if ( leftOperand != 0 )
            {
                txbOperation.Text = leftOperand.ToString() + " + ";
            }
            else
            {
                txbOperation.Text += " + ";
            }
            
        }
        private void ClickEquals(object sender, RoutedEventArgs e)
        {
            if ( operatorSet == true )
            {
                int result = leftOperand + rightOperand;
                txbResult.Text = result.ToString();
                // Keeping the total as the left operand lets a following plus continue from it.
                leftOperand = result;
                rightOperand = 0;
                operatorSet= false;
                txbOperation.Text = "";
            }
        }
        private void ClickCE(object sender, RoutedEventArgs e)
        {
            operatorSet = false;
            leftOperand = 0;
            rightOperand = 0;
            txbResult.Text = "0";
            txbOperation.Text = "";
        }
        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            // The bitwise test also matches Ctrl+C when Shift or Alt is held.
            if ((e.Key == Key.C) && ((Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control))
            {
                Clipboard.SetText(txbResult.Text);
            }
        }
        private void OnPaste(object sender, RoutedEventArgs e)
        {
            txtEdit.Text += Clipboard.GetText();

            txtEdit.Focus();
            // Moving the caret to the end makes further typing follow the pasted text.
            txtEdit.CaretIndex = txtEdit.Text.Length;
        }
    }
}
