/*
 * Wraps a single-day month calendar and exposes the chosen day either as a DateTime or as
 * formatted text.
 */
using System;

namespace TouitsuProg
{
    /// <summary>
    /// カレンダー（日付選択）
    /// </summary>
    public partial class W1209Calendar : BaseForm
    {
        public W1209Calendar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 選択日（yyyy/MM/dd）
        /// </summary>
        public string SelectionDateString
        {
            // The "/" in this format is the current culture's date separator, so the output need
            // not contain slashes.
            get { return MonthCalendar1.SelectionStart.ToString("yyyy/MM/dd"); }
        }

        /// <summary>
        /// 選択日
        /// </summary>
        public DateTime SelectionDate
        {
            get { return MonthCalendar1.SelectionStart; }
        }
    }
}
