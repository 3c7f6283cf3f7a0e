/*
 * One row of order-line inputs that keeps its row number and, once setchumon is called, its owning
 * Main form.
 */
namespace TouitsuProg
{
    /// <summary>
    /// 注文明細（伝票の商品一行分）
    /// </summary>
    public partial class W5101ChumonMeisai : BaseControl
    {
        private int gyo;
        private Main mainform;

        public W5101ChumonMeisai()
        {
            InitializeComponent();
        }

        public W5101ChumonMeisai(int i)
        {
            // The parameterless constructor leaves this at 0.
            gyo = i;
            InitializeComponent();
        }

        public void setchumon(Main m)
        {
            mainform = m;
        }
    }
}
