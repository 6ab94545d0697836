/*
 * Base class for a sharing destination account. Subclasses supply the share type, icons and
 * account editing. This class builds the menu and button labels from Identifier and counts an
 * account as created once Identifier is non-empty. Execute calls ModifyAccount first when the
 * account is not created, and the base ModifyAccount does nothing and returns false. Guid is
 * assigned the first time it is read on a created account.
 */
using QuateTia.RalreTro;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace QuateTia.Screenpresso {
    [XmlType("SharingAccount")]
    public abstract class SharingAccount {

        private string guid;
        public abstract CustomSettings.ShareActionType SharingType { get; }
        public abstract Bitmap Image16 { get; }
        public abstract Bitmap Image32 { get; }
        public abstract string ImageKey { get; }

        public virtual string MenuText { get {
                if (String.IsNullOrEmpty(this.Identifier)) {
                    return String.Format(Resources2.NotConfigured, this.SharingType.ToString());
                } else {
                    return this.Identifier;
                }
            }
        }

        public virtual string ButtonText { get {
                if (String.IsNullOrEmpty(this.Identifier)) {
                    return String.Format(Resources2.SendTo, this.SharingType.ToString());
                } else {
                    return String.Format(Resources2.SendTo, this.SharingType.ToString()) + " (" + this.Identifier + ")";
                }
            }
        }

        public bool AutoRun { get; set; }
        public string Guid { 
            get {
                // An unconfigured account reads back null. Once Created is true, a new GUID is
                // generated with its hyphens removed, giving 32 hex digits, and the field keeps it
                // for later reads.
                if (this.guid == null && this.Created) {
                    // Get GUID for this account
                    this.guid = System.Guid.NewGuid().ToString().Replace("-", String.Empty).TrimStart('{').TrimEnd('}');
                }
                return this.guid;
            }
            set {
                this.guid = value;
            }
        }

        [DefaultValue("")]
        public string Identifier { get; set; } = String.Empty;

        public virtual bool Created {
            get {
                return !String.IsNullOrEmpty(this.Identifier);
            }
        }

        /// <summary>
        /// The setter throws its value away, so the base property always returns Image and is left
        /// out of XML.
        /// </summary>
        [XmlIgnore]
        public virtual MediaType SupportedMedias { get { return MediaType.Image; } set { } }
        protected SharingAccount() { }

        public virtual bool ModifyAccount(Form owner) {
            return false;
        }

        public virtual void Execute(string[] filePaths, Form parent) {
            if (!this.Created) {
                this.ModifyAccount(parent);
            }
        }
    }
}
