/*
 * Shows a fixed notice with one OK button that both accepts and cancels.
 */
namespace TouitsuProg
{
    /// <summary>
    /// お知らせ（見本版で起動したときの案内）
    /// </summary>
    public partial class W6001Inform : BaseForm
    {
        public W6001Inform()
        {
            InitializeComponent();
        }
    }
}
