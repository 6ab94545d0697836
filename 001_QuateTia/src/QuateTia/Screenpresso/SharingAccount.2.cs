/*
 * Abstract base for a sharing destination that is stored as XML, with each subclass supplying its
 * share type, icons and account editing. A non-empty Identifier marks the account as created. An
 * account without one shows "not configured" text, gets no Guid and, when executed, opens account
 * editing instead of sending.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace QuateTia.Screenpresso
{
    [XmlType("SharingAccount")]
    public abstract class SharingAccount
    {
        /// <summary>
        /// Backing field filled lazily by Guid. It stays null until the account is created.
        /// </summary>
        private string guid;

        public abstract CustomSettings.ShareActionType SharingType { get; }
        public abstract Bitmap Image16 { get; }
        public abstract Bitmap Image32 { get; }
        public abstract string ImageKey { get; }

        public virtual string MenuText
        {
            get
            {
                if (string.IsNullOrEmpty(this.Identifier))
                {
                    return string.Format(Resources2.NotConfigured, this.SharingType.ToString());
                }
                return this.Identifier;
            }
        }

        public virtual string ButtonText
        {
            get
            {
                if (string.IsNullOrEmpty(this.Identifier))
                {
                    return string.Format(Resources2.SendTo, this.SharingType.ToString());
                }
                // Configured accounts get the same SendTo text, followed by the Identifier in
                // parentheses.
                return string.Format(Resources2.SendTo, this.SharingType.ToString()) + " (" + this.Identifier + ")";
            }
        }

        [DefaultValue("")]
        public string Identifier { get; set; } = string.Empty;

        public string Guid
        {
            get
            {
                if (this.guid == null && this.Created)
                {
                    // Removing the hyphens leaves 32 hex characters.
                    this.guid = System.Guid.NewGuid().ToString().Replace("-", string.Empty).TrimStart('{').TrimEnd('}');
                }
                return this.guid;
            }
            set { this.guid = value; }
        }

        public bool AutoRun { get; set; }

        public virtual bool Created => !string.IsNullOrEmpty(this.Identifier);

        [XmlIgnore]
        public virtual MediaType SupportedMedias { get => MediaType.Image; set { } }

        public virtual bool ModifyAccount(Form owner) => false;

        public virtual void Execute(string[] filePaths, Form parent)
        {
            // The base class only prompts unconfigured accounts. Sending the files is left to
            // overrides.
            if (!this.Created)
            {
                this.ModifyAccount(parent);
            }
        }
    }
}
