namespace TextLand
{
    public partial class Encryption
    {
        protected global::System.Web.UI.WebControls.TextBox TextBoxEncryption;

        protected global::System.Web.UI.WebControls.TextBox TextBoxEncryptionKey;

        protected global::System.Web.UI.WebControls.Button ButtonEncrypt;

        protected global::System.Web.UI.WebControls.Button ButtonDecrypt;
    }
}
