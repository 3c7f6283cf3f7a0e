/*
 * A BaseForm subclass whose constructor only runs InitializeComponent to build its controls.
 */
namespace TouitsuProg
{
    /// <summary>
    /// 得意先行の編集
    /// </summary>
    public partial class W6001Tokuisaki : BaseForm
    {
        public W6001Tokuisaki()
        {
            InitializeComponent();
        }
    }
}
