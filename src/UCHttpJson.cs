/*
 * Exposes the multiline JSON body editor of an HTTP alert as a single string property.
 */
using System.Windows.Forms;

namespace AIBoxCarNumViewer
{
    // HTTP通知の本文編集（application/json）
    public partial class UCHttpJson : UserControl
    {
        public UCHttpJson()
        {
            InitializeComponent();
        }

        // JSON本文（トークンを含む）
        public string JsonText
        {
            get { return TextJson.Text; }
            set { TextJson.Text = value ?? ""; }
        }
    }
}
