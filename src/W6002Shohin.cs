/*
 * A fixed dialog of public text boxes whose OK and キャンセル buttons set its DialogResult.
 */
namespace TouitsuProg
{
    /// <summary>
    /// 商品行の編集
    /// </summary>
    public partial class W6002Shohin : BaseForm
    {
        public W6002Shohin()
        {
            InitializeComponent();
        }
    }
}
