/*
 * Plain data classes that Json.NET fills from the JSON bodies of the storage service's account,
 * space-usage, folder-listing, polling and temporary-link responses. Each JsonProperty attribute
 * maps a snake_case JSON key to a property backed by a private field, and keys absent from the
 * JSON leave that field at its default. EntryTag carries the ".tag" key and turns it into an
 * ItemKind; FileMetadata and SpaceAllocation inherit it, and AccountInfo.AccountType uses it
 * directly. ListFolderResult holds an EntryList of FileMetadata with the page cursor, and its
 * JsonIgnore members expose the same values under other names without adding JSON keys.
 */
using System;
using System.Collections.Generic;

using Newtonsoft.Json;

namespace CloudStorage.Models {
    // Source of all classes below: http://dropbox.github.io/dropbox-api-v2-csharp5/3.4.5/html/47ea95cd-0508-5bac-7e03-3b48ac89a0e0.htm.

    // Source: http://dropbox.github.io/dropbox-api-v2-csharp5/3.4.5/html/d6afa299-b407-ac43-922d-89d7276b36b7.htm.
    internal sealed class AccountInfo {
        /// <summary>
        /// Holds the account response; every property only reads or writes its private field, so
        /// Json.NET sets values through the setters with no checking on the way in.
        /// </summary>
        private string accountId;
        [JsonProperty("account_id")]
        public string AccountId {
            get {
                return this.accountId;
            }
            set {
                this.accountId = value;
            }
        }
        /// <summary>
        /// name is a nested JSON object read into AccountName2; if the key is missing it stays
        /// null.
        /// </summary>
        private AccountName2 name;
        [JsonProperty("name")]
        public AccountName2 Name {
            get {
                return this.name;
            }
            set {
                this.name = value;
            }
        }
        private string email;
        [JsonProperty("email")]
        public string EMail {
            get {
                return this.email;
            }
            set {
                this.email = value;
            }
        }
        /// <summary>
        /// emailVerified, isDisabled and isPaired are plain bool, so a key missing from the JSON
        /// reads as false, the same as an explicit false.
        /// </summary>
        private bool emailVerified;
        [JsonProperty("email_verified")]
        public bool EmailVerified {
            get {
                return this.emailVerified;
            }
            set {
                this.emailVerified = value;
            }
        }
        private bool isDisabled;
        [JsonProperty("disabled")]
        public bool IsDisabled {
            get {
                return this.isDisabled;
            }
            set {
                this.isDisabled = value;
            }
        }
        private string locale;
        [JsonProperty("locale")]
        public string Locale {
            get {
                return this.locale;
            }
            set {
                this.locale = value;
            }
        }
        private string referralLink;
        [JsonProperty("referral_link")]
        public string ReferralLink {
            get {
                return this.referralLink;
            }
            set {
                this.referralLink = value;
            }
        }
        private bool isPaired;
        [JsonProperty("is_paired")]
        public bool IsPaired {
            get {
                return this.isPaired;
            }
            set {
                this.isPaired = value;
            }
        }
        /// <summary>
        /// account_type arrives as an object carrying only a ".tag" key, so it is typed as
        /// EntryTag; for {".tag": "basic"}, AccountType.Kind yields ItemKind.Basic.
        /// </summary>
        private EntryTag accountType;
        [JsonProperty("account_type")]
        public EntryTag AccountType {
            get {
                return this.accountType;
            }
            set {
                this.accountType = value;
            }
        }
        private string profilePhotoUrl;
        [JsonProperty("profile_photo_url")]
        public string ProfilePhotoUrl {
            get {
                return this.profilePhotoUrl;
            }
            set {
                this.profilePhotoUrl = value;
            }
        }
        private string country;
        [JsonProperty("country")]
        public string Country {
            get {
                return this.country;
            }
            set {
                this.country = value;
            }
        }

        /// <summary>
        /// Joins four values with CRLF breaks, formatting Name through AccountName2.ToString, e.g.
        /// "DisplayName: X\r\nEmail: Y\r\nDisabled: False\r\nCountry: Z". A null Name, EMail or
        /// Country formats as an empty string rather than throwing.
        /// </summary>
        public override string ToString() {
            return string.Format("{0}\r\nEmail: {1}\r\nDisabled: {2}\r\nCountry: {3}", Name, EMail, IsDisabled, Country);
        }
    }

    // Source: http://dropbox.github.io/dropbox-api-v2-csharp5/3.4.5/html/CD128427-0772-5F85-EBD9-D90FE96E67D9.htm.
    internal sealed class AccountName2 {
        /// <summary>
        /// Name parts of the account; only DisplayName reaches ToString, and the other parts are
        /// only stored.
        /// </summary>
        private string givenName;
        [JsonProperty("given_name")]
        public string GivenName {
            get {
                return this.givenName;
            }
            set {
                this.givenName = value;
            }
        }
        private string surname;
        [JsonProperty("surname")]
        public string Surname {
            get {
                return this.surname;
            }
            set {
                this.surname = value;
            }
        }
        private string familiarName;
        [JsonProperty("familiar_name")]
        public string FamiliarName {
            get {
                return this.familiarName;
            }
            set {
                this.familiarName = value;
            }
        }
        private string displayName;
        [JsonProperty("display_name")]
        public string DisplayName {
            get {
                return this.displayName;
            }
            set {
                this.displayName = value;
            }
        }
        private string abbreviatedName;
        [JsonProperty("abbreviated_name")]
        public string AbbreviatedName {
            get {
                return this.abbreviatedName;
            }
            set {
                this.abbreviatedName = value;
            }
        }

        public override string ToString() {
            // Returns the label followed by DisplayName; a null display name gives just
            // "DisplayName: ".
            return String.Format("DisplayName: {0}", DisplayName);
        }
    }

    // Source: http://dropbox.github.io/dropbox-api-v2-csharp5/3.4.5/html/80a22568-cd8e-0bce-c859-f287a1e11a43.htm.
    internal sealed class SpaceUsage {
        /// <summary>
        /// Used is a byte count held in a long, so totals above 2 GB fit where an int would
        /// overflow.
        /// </summary>
        private long used;
        [JsonProperty("used")]
        public long Used {
            get {
                return this.used;
            }
            set {
                this.used = value;
            }
        }
        /// <summary>
        /// Allocation must be set before ToString is called, because ToString reads
        /// Allocation.Allocated without a null check and throws NullReferenceException otherwise.
        /// </summary>
        private SpaceAllocation allocation;
        [JsonProperty("allocation")]
        public SpaceAllocation Allocation {
            get {
                return this.allocation;
            }
            set {
                this.allocation = value;
            }
        }

        public override string ToString() {
            // Both byte counts become megabytes by two integer divisions by 1024, which truncate:
            // Used = 5,767,168 gives 5767168 / 1024 = 5632, then 5632 / 1024 = 5, so 5.5 MB prints
            // as "Used: 5MB". Any value under 1,048,576 bytes prints as 0MB.
            return string.Format("Used: {0}MB\r\nAllocated: {1}MB", Used / 1024 / 1024, Allocation.Allocated / 1024 / 1024);
        }
    }

    // Source: http://dropbox.github.io/dropbox-api-v2-csharp5/3.4.5/html/62e01a73-f7f3-b603-6ae1-3c69e8addcb6.htm.
    internal class EntryTag {
        /// <summary>
        /// Holds the JSON ".tag" key that names an object's variant; subclasses inherit the
        /// property, so the same key is read from listing entries and allocation objects alike.
        /// </summary>
        private string tag;
        [JsonProperty(".tag")]
        public string Tag {
            get {
                return this.tag;
            }
            set {
                this.tag = value;
            }
        }
        /// <summary>
        /// Kind is derived from Tag on every read and is not cached, so setting Tag changes Kind at
        /// once.
        /// </summary>
        public ItemKind Kind {
            get {
                // The match is an exact, case-sensitive string comparison: "Folder" or "FILE" fall
                // through to the default branch.
                switch (this.Tag) {
                    case "folder":
                        return ItemKind.Folder;
                    case "file":
                        return ItemKind.File;
                    case "deleted":
                        return ItemKind.Deleted;
                    case "basic":
                        return ItemKind.Basic;
                    case "other":
                        return ItemKind.Other;
                    default:
                        // Any other value, including a null Tag when ".tag" was absent, throws
                        // NotSupportedException carrying the tag text, so every reader of Kind
                        // (and of FileMetadata.aiqg) must expect this on an unmapped variant.
                        throw new System.NotSupportedException(this.Tag);
                }
            }
        }
    }
    // Source: http://dropbox.github.io/dropbox-api-v2-csharp5/3.4.5/html/c0d0a83e-3ffa-d9a1-4098-f22589c7c5ce.htm.
    internal sealed class SpaceAllocation : EntryTag {
        /// <summary>
        /// The allocation object also carries ".tag" through EntryTag; allocated is treated as a
        /// byte count by SpaceUsage.ToString, which converts it to megabytes.
        /// </summary>
        private long allocated;
        [JsonProperty("allocated")]
        public long Allocated {
            get {
                return this.allocated;
            }
            set {
                this.allocated = value;
            }
        }
    }

    // Source: http://dropbox.github.io/dropbox-api-v2-csharp5/3.4.5/html/f9931e9b-d535-d894-d687-4e16751afad1.htm.
    internal sealed class ListFolderResult {
        /// <summary>
        /// One page of a folder listing: entries holds the items, while cursor and has_more are
        /// stored exactly as the response gives them.
        /// </summary>
        private EntryList entries;
        [JsonProperty("entries")]
        public EntryList Entries {
            get {
                return this.entries;
            }
            set {
                this.entries = value;
            }
        }
        private string cursor;
        [JsonProperty("cursor")]
        public string Cursor {
            get {
                return this.cursor;
            }
            set {
                this.cursor = value;
            }
        }
        /// <summary>
        /// hasMore is plain bool, so a response without "has_more" reads the same as has_more:
        /// false.
        /// </summary>
        private bool hasMore;
        [JsonProperty("has_more")]
        public bool HasMore {
            get {
                return this.hasMore;
            }
            set {
                this.hasMore = value;
            }
        }
        // Names DropboxClient reads the page by.
        [JsonIgnore]
        public bool aiqj => this.HasMore;
        /// <summary>
        /// aiqi returns the same EntryList instance as Entries, not a copy, so changes made through
        /// it show in Entries; JsonIgnore on both forwarders keeps them out of Json.NET's mapping,
        /// so they add no JSON keys and are never set from input.
        /// </summary>
        [JsonIgnore]
        public EntryList aiqi => this.Entries;

    }

    /// <summary>
    /// A named subclass of List&lt;FileMetadata&gt; with no added members; the constructors only
    /// forward to the matching List constructors, the parameterless one lets Json.NET create it
    /// while reading "entries", capacity only presizes storage, and the IEnumerable overload copies
    /// the items in order.
    /// </summary>
    internal sealed class EntryList : List<FileMetadata> {
        public EntryList() { }
        public EntryList(int capacity) : base(capacity) { }
        public EntryList(IEnumerable<FileMetadata> entries) : base(entries) { }
    }

    // Source: http://dropbox.github.io/dropbox-api-v2-csharp5/3.4.5/html/4e16514b-4688-c4cc-dd16-da3a07d49609.htm.
    internal sealed class FileMetadata : EntryTag {
        /// <summary>
        /// One listing entry; because it extends EntryTag, Kind tells whether it is a file, folder
        /// or deleted item, and fields a variant does not send keep their defaults, e.g. an entry
        /// with no "size" has Size 0 and, with no timestamps, DateTime.MinValue.
        /// </summary>
        private string name;
        [JsonProperty("name")]
        public string Name {
            get {
                return this.name;
            }
            set {
                this.name = value;
            }
        }
        private string id;
        [JsonProperty("id")]
        public string Id {
            get {
                return this.id;
            }
            set {
                this.id = value;
            }
        }
        /// <summary>
        /// Json.NET converts the timestamp strings to DateTime; a missing key leaves
        /// DateTime.MinValue rather than null, since DateTime is not nullable here.
        /// </summary>
        private System.DateTime clientModified;
        [JsonProperty("client_modified")]
        public System.DateTime ClientModified {
            get {
                return this.clientModified;
            }
            set {
                this.clientModified = value;
            }
        }
        private System.DateTime serverModified;
        [JsonProperty("server_modified")]
        public System.DateTime ServerModified {
            get {
                return this.serverModified;
            }
            set {
                this.serverModified = value;
            }
        }
        private string rev;
        [JsonProperty("rev")]
        public string Rev {
            get {
                return this.rev;
            }
            set {
                this.rev = value;
            }
        }
        private long size;
        [JsonProperty("size")]
        public long Size {
            get {
                return this.size;
            }
            set {
                this.size = value;
            }
        }
        /// <summary>
        /// pathLower holds the path string exactly as the response sends it; aiqn returns this same
        /// string.
        /// </summary>
        private string pathLower;
        [JsonProperty("path_lower")]
        public string PathLower {
            get {
                return this.pathLower;
            }
            set {
                this.pathLower = value;
            }
        }
        // Name DropboxClient reads the path by.
        [JsonIgnore]
        public string aiqn => this.PathLower;
        /// <summary>
        /// aiqg reads Kind, so it throws NotSupportedException for any tag EntryTag.Kind does not
        /// map.
        /// </summary>
        [JsonIgnore]
        public ItemKind aiqg => this.Kind;
        private string pathDisplay;
        [JsonProperty("path_display")]
        public string PathDisplay {
            get {
                return this.pathDisplay;
            }
            set {
                this.pathDisplay = value;
            }
        }
        private FolderSharingInfo sharingInfo;
        [JsonProperty("sharing_info")]
        public FolderSharingInfo SharingInfo {
            get {
                return this.sharingInfo;
            }
            set {
                this.sharingInfo = value;
            }
        }
        private PropertyGroup propertyGroups;
        [JsonProperty("property_groups")]
        public PropertyGroup PropertyGroups {
            get {
                return this.propertyGroups;
            }
            set {
                this.propertyGroups = value;
            }
        }
        /// <summary>
        /// Nullable bool keeps three states: null when the key is absent, otherwise the true or
        /// false that was sent.
        /// </summary>
        private System.Nullable<bool> hasExplicitSharedMembers;
        [JsonProperty("has_explicit_shared_members")]
        public System.Nullable<bool> HasExplicitSharedMembers {
            get {
                return this.hasExplicitSharedMembers;
            }
            set {
                this.hasExplicitSharedMembers = value;
            }
        }
    }

    // Source: http://dropbox.github.io/dropbox-api-v2-csharp5/3.4.5/html/ba0c0750-10bd-b014-3758-305df8e49c23.htm.
    internal sealed class FolderSharingInfo {
        /// <summary>
        /// Sharing details for an entry; readOnly is plain bool and reads false when absent, while
        /// traverseOnly and noAccess are nullable so an absent key stays visible as null.
        /// </summary>
        private bool readOnly;
        [JsonProperty("read_only")]
        public bool ReadOnly {
            get {
                return this.readOnly;
            }
            set {
                this.readOnly = value;
            }
        }
        private string parentSharedFolderId;
        [JsonProperty("parent_shared_folder_id")]
        public string ParentSharedFolderId {
            get {
                return this.parentSharedFolderId;
            }
            set {
                this.parentSharedFolderId = value;
            }
        }
        private string sharedFolderId;
        [JsonProperty("shared_folder_id")]
        public string SharedFolderId {
            get {
                return this.sharedFolderId;
            }
            set {
                this.sharedFolderId = value;
            }
        }
        private System.Nullable<bool> traverseOnly;
        [JsonProperty("traverse_only")]
        public System.Nullable<bool> TraverseOnly {
            get {
                return this.traverseOnly;
            }
            set {
                this.traverseOnly = value;
            }
        }
        private System.Nullable<bool> noAccess;
        [JsonProperty("no_access")]
        public System.Nullable<bool> NoAccess {
            get {
                return this.noAccess;
            }
            set {
                this.noAccess = value;
            }
        }
    }

    // Source: http://dropbox.github.io/dropbox-api-v2-csharp5/3.4.5/html/2dbd4cca-eac5-d14b-aeeb-702c1da26cc2.htm.
    internal sealed class PropertyGroup {
        private string templateId;
        [JsonProperty("template_id")]
        public string TemplateId {
            get {
                return this.templateId;
            }
            set {
                this.templateId = value;
            }
        }
        private PropertyField fields;
        [JsonProperty("fields")]
        public PropertyField Fields {
            get {
                return this.fields;
            }
            set {
                this.fields = value;
            }
        }
    }

    // Source: http://dropbox.github.io/dropbox-api-v2-csharp5/3.4.5/html/ff0cb61d-73ac-53fd-b926-4e879be0d90d.htm.
    internal sealed class PropertyField {
        private string name;
        [JsonProperty("name")]
        public string Name {
            get {
                return this.name;
            }
            set {
                this.name = value;
            }
        }
        /// <summary>
        /// The field shares its name with the setter's implicit parameter, so the this. prefix is
        /// what assigns the field; without it the setter would assign the parameter to itself and
        /// the field would stay null.
        /// </summary>
        private string value;
        [JsonProperty("value")]
        public string Value {
            get {
                return this.value;
            }
            set {
                this.value = value;
            }
        }
    }

    // Source: http://dropbox.github.io/dropbox-api-v2-csharp5/3.4.5/html/ed0a4dfa-99ce-dac1-c0a8-e57d578357f5.htm.
    internal sealed class PollResult {
        /// <summary>
        /// Result of a change poll; changes reads false when absent, and backoff is nullable, so a
        /// response that leaves it out gives null, distinct from an explicit 0.
        /// </summary>
        private bool changes;
        [JsonProperty("changes")]
        public bool Changes {
            get {
                return this.changes;
            }
            set {
                this.changes = value;
            }
        }
        private System.Nullable<long> backoff;
        [JsonProperty("backoff")]
        public System.Nullable<long> Backoff {
            get {
                return this.backoff;
            }
            set {
                this.backoff = value;
            }
        }
    }

    // Source: http://dropbox.github.io/dropbox-api-v2-csharp5/3.4.5/html/1f629917-3840-efa9-6709-5a2173855765.htm.
    internal sealed class TemporaryLink {
        /// <summary>
        /// url and expires are copied as sent; Expires is parsed by Json.NET into a DateTime, so a
        /// missing key gives DateTime.MinValue.
        /// </summary>
        private string url;
        [JsonProperty("url")]
        public string Url {
            get {
                return this.url;
            }
            set {
                this.url = value;
            }
        }
        private System.DateTime expires;
        [JsonProperty("expires")]
        public System.DateTime Expires {
            get {
                return this.expires;
            }
            set {
                this.expires = value;
            }
        }
    }
}
