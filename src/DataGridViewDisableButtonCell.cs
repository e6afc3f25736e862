/*
 * Draws a DataGridView button cell that can be shown greyed out. When the Enabled flag is false,
 * Paint draws the background, the border, a disabled push button and grey text itself instead of
 * calling the base button painting. Otherwise it hands every paint part to DataGridViewButtonCell.
 * Clone carries the flag across because the grid builds cells by copying a template.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace NetworkMoniteringnitRenvivel
{
    public class DataGridViewDisableButtonCell : DataGridViewButtonCell
    {
        /// <summary>
        /// Backing flag for Enabled; the constructor starts it at true, so new cells paint as
        /// ordinary buttons.
        /// </summary>
        private bool enabledValue;
        /// <summary>
        /// The setter only stores the flag and requests no repaint, so the cell keeps its current
        /// look until the grid paints it again.
        /// </summary>
        public bool Enabled
        {
            get
            {
                return enabledValue;
            }
            set
            {
                enabledValue = value;
            }
        }
        public DataGridViewDisableButtonCell() 
            : base()
        {
            this.enabledValue = true;
        }
        
        /// <summary>
        /// The base clone copies the standard button-cell state but not this subclass's flag.
        /// Without copying Enabled, a cell built from a disabled template would come back enabled.
        /// </summary>
        public override object Clone()
        {
            DataGridViewDisableButtonCell cell = (DataGridViewDisableButtonCell)base.Clone();
            cell.Enabled = this.Enabled;
            return cell;
        }
        protected override void Paint(Graphics graphics, 
            Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates elementState, object value,
            object formattedValue, string errorText, 
            DataGridViewCellStyle cellStyle,
            DataGridViewAdvancedBorderStyle advancedBorderStyle, 
            DataGridViewPaintParts paintParts)
        {
            if (!enabledValue)
            {
                if ((paintParts & DataGridViewPaintParts.Background)
                    == DataGridViewPaintParts.Background)
                {
                    SolidBrush cellBackground =
                        new SolidBrush(cellStyle.BackColor);
                    graphics.FillRectangle(cellBackground, cellBounds);
                    cellBackground.Dispose();
                }

                if ((paintParts & DataGridViewPaintParts.Border)
                    == DataGridViewPaintParts.Border)
                {
                    PaintBorder(graphics, clipBounds, cellBounds, cellStyle,
                        advancedBorderStyle);
                }

                // Shrinks the cell rectangle by the border widths. With cellBounds (0,0,100,30)
                // and 1-pixel borders on each side, BorderWidths gives (1,1,1,1), and the button
                // area becomes (1,1,99,29).
                Rectangle buttonArea = cellBounds;
                Rectangle buttonAdjustment =
                    this.BorderWidths(advancedBorderStyle);
                buttonArea.X += buttonAdjustment.X;
                buttonArea.Y += buttonAdjustment.Y;
                buttonArea.Height -= buttonAdjustment.Height;
                buttonArea.Width -= buttonAdjustment.Width;
                ButtonRenderer.DrawButton(graphics, buttonArea,
                    PushButtonState.Disabled);
                // Text is drawn only when the formatted value is a string; any other value leaves
                // the disabled button blank.
                if (this.FormattedValue is String)
                {
                    TextRenderer.DrawText(graphics,
                        (string)this.FormattedValue,
                        this.DataGridView.Font,
                        buttonArea,
                        SystemColors.GrayText);
                }
            }
            else
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex,
                    elementState, value, formattedValue, errorText,
                    cellStyle, advancedBorderStyle, paintParts);
            }
        }
    }
}
