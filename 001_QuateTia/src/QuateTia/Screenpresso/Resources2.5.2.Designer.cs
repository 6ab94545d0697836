namespace QuateTia.Screenpresso {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public static partial class Resources2 {

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Friends.
        /// </summary>
        public static string Friends {
            get {
                switch (lang) {
                    case Languages.Russian: return "Друзья";
                    case Languages.Spanish: return "Amigos";
                    case Languages.Portuguese: return "Amigos";
                    case Languages.Italian: return "Amici";
                    case Languages.Chinese: return "朋友";
                    case Languages.ChineseTrad: return "朋友";
                    case Languages.Japanese: return "友人";
                    case Languages.Arabic: return "الاصدقاء";
                    case Languages.Brazilian: return "Amigos";
                    case Languages.German: return "Freunde";
                    case Languages.Turkish: return "Arkadaşlar";
                    case Languages.Georgian: return "მეგობრები";
                    case Languages.Ukrainian: return "Друзі";
                    case Languages.Polish: return "Przyjaciele";
                    case Languages.Danish: return "Venner";
                    case Languages.Hungarian: return "Barátok";
                    case Languages.Dutch: return "Vrienden";
                    case Languages.Swedish: return "Vänner";
                    case Languages.Czech: return "Přátelé";
                    case Languages.Norwegian: return "Venner";
                    case Languages.Vietnamese: return "Bạn bè";
                    case Languages.Korean: return "친구";
                    case Languages.French: return "Amis";
                    default: return "Friends";
                }
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Family.
        /// </summary>
        public static string Family {
            get {
                switch (lang) {
                    case Languages.Russian: return "Родина";
                    case Languages.Spanish: return "Familia";
                    case Languages.Portuguese: return "Família";
                    case Languages.Italian: return "Famiglia";
                    case Languages.Chinese: return "家人";
                    case Languages.ChineseTrad: return "家人";
                    case Languages.Japanese: return "家族";
                    case Languages.Arabic: return "العائلة";
                    case Languages.Brazilian: return "Família";
                    case Languages.German: return "Familie";
                    case Languages.Turkish: return "Aile";
                    case Languages.Georgian: return "ოჯახი";
                    case Languages.Ukrainian: return "Родина";
                    case Languages.Polish: return "Rodzina";
                    case Languages.Danish: return "Familie";
                    case Languages.Hungarian: return "Család";
                    case Languages.Dutch: return "Familie";
                    case Languages.Swedish: return "Familj";
                    case Languages.Czech: return "Rodina";
                    case Languages.Norwegian: return "Familie";
                    case Languages.Vietnamese: return "Gia đình";
                    case Languages.Korean: return "가족";
                    case Languages.French: return "Famille";
                    default: return "Family";
                }
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Photoset:.
        /// </summary>
        public static string Photoset {
            get {
                switch (lang) {
                    case Languages.Russian: return "Альбом:";
                    case Languages.Spanish: return "Album :";
                    case Languages.Portuguese: return "Álbum :";
                    case Languages.Italian: return "Album :";
                    case Languages.Chinese: return "照相排版 :";
                    case Languages.ChineseTrad: return "照相排版 :";
                    case Languages.Japanese: return "アルバム :";
                    case Languages.Arabic: return "المجموعة الفوتوغرافية :";
                    case Languages.Brazilian: return "Álbum:";
                    case Languages.German: return "Fotoset:";
                    case Languages.Turkish: return "Albüm :";
                    case Languages.Georgian: return "ფოტოსესია :";
                    case Languages.Ukrainian: return "Альбом:";
                    case Languages.Polish: return "Zbiór fotografii :";
                    case Languages.Danish: return "Album :";
                    case Languages.Hungarian: return "Album :";
                    case Languages.Dutch: return "Album :";
                    case Languages.Swedish: return "Album :";
                    case Languages.Czech: return "Set :";
                    case Languages.Norwegian: return "Bildesett :";
                    case Languages.Vietnamese: return "Bộ ảnh:";
                    case Languages.Korean: return "사진 모음:";
                    case Languages.French: return "Album :";
                    default: return "Photoset:";
                }
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gallery:.
        /// </summary>
        public static string Gallery {
            get {
                switch (lang) {
                    case Languages.Russian: return "Галерея:";
                    case Languages.Spanish: return "Galeria :";
                    case Languages.Portuguese: return "Galeria :";
                    case Languages.Italian: return "Galleria :";
                    case Languages.Chinese: return "画廊 :";
                    case Languages.ChineseTrad: return "畫廊 :";
                    case Languages.Japanese: return "ギャラリー :";
                    case Languages.Arabic: return "المعرض :";
                    case Languages.Brazilian: return "Galeria :";
                    case Languages.German: return "Galerie:";
                    case Languages.Turkish: return "Galeri :";
                    case Languages.Georgian: return "გალერეა :";
                    case Languages.Ukrainian: return "Галерея:";
                    case Languages.Polish: return "Galeria :";
                    case Languages.Danish: return "Galleri :";
                    case Languages.Hungarian: return "Galéria :";
                    case Languages.Dutch: return "Gallery :";
                    case Languages.Swedish: return "Galleri :";
                    case Languages.Czech: return "Galerie :";
                    case Languages.Norwegian: return "Galleri :";
                    case Languages.Vietnamese: return "Thư viện:";
                    case Languages.Korean: return "갤러리:";
                    case Languages.French: return "Gallerie :";
                    default: return "Gallery:";
                }
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Album :.
        /// </summary>
        public static string Album {
            get {
                switch (lang) {
                    case Languages.Russian: return "Альбом:";
                    case Languages.Spanish: return "Album :";
                    case Languages.Portuguese: return "Álbum :";
                    case Languages.Italian: return "Album :";
                    case Languages.Chinese: return "相册 :";
                    case Languages.ChineseTrad: return "相簿 :";
                    case Languages.Japanese: return "アルバム :";
                    case Languages.Arabic: return "الالبوم :";
                    case Languages.Brazilian: return "Álbum :";
                    case Languages.German: return "Album:";
                    case Languages.Turkish: return "Albüm :";
                    case Languages.Georgian: return "ალბომი :";
                    case Languages.Ukrainian: return "Альбом:";
                    case Languages.Polish: return "Album :";
                    case Languages.Danish: return "Album :";
                    case Languages.Hungarian: return "Album :";
                    case Languages.Dutch: return "Album :";
                    case Languages.Swedish: return "Album :";
                    case Languages.Czech: return "Album";
                    case Languages.Norwegian: return "Album :";
                    case Languages.Vietnamese: return "Album:";
                    case Languages.Korean: return "앨범:";
                    case Languages.French: return "Album :";
                    default: return "Album :";
                }
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Description:.
        /// </summary>
        public static string Description {
            get {
                switch (lang) {
                    case Languages.Russian: return "Описание:";
                    case Languages.Spanish: return "Descripción :";
                    case Languages.Portuguese: return "Descrição :";
                    case Languages.Italian: return "Descrizione";
                    case Languages.Chinese: return "描述";
                    case Languages.ChineseTrad: return "描述";
                    case Languages.Japanese: return "説明：";
                    case Languages.Arabic: return "وصف :";
                    case Languages.Brazilian: return "Descrição";
                    case Languages.German: return "Beschreibung:";
                    case Languages.Turkish: return "Açıklama :";
                    case Languages.Georgian: return "აღწერა :";
                    case Languages.Ukrainian: return "Опис:";
                    case Languages.Polish: return "Opis :";
                    case Languages.Danish: return "Beskrivelse :";
                    case Languages.Hungarian: return "Leírás :";
                    case Languages.Dutch: return "Beschrijving :";
                    case Languages.Swedish: return "Förklaring :";
                    case Languages.Czech: return "Popis :";
                    case Languages.Norwegian: return "Beskrivelse :";
                    case Languages.Vietnamese: return "Mô tả:";
                    case Languages.Korean: return "설명:";
                    case Languages.French: return "Description :";
                    default: return "Description:";
                }
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Tags:.
        /// </summary>
        public static string Tags {
            get {
                switch (lang) {
                    case Languages.Russian: return "Теги:";
                    case Languages.Spanish: return "Etiquetas :";
                    case Languages.Portuguese: return "Tags :";
                    case Languages.Italian: return "Tags :";
                    case Languages.Chinese: return "标签 :";
                    case Languages.ChineseTrad: return "標籤 :";
                    case Languages.Japanese: return "タグ：";
                    case Languages.Arabic: return "بطاقات البيانات :";
                    case Languages.Brazilian: return "Tags :";
                    case Languages.German: return "Tags:";
                    case Languages.Turkish: return "Etiketler :";
                    case Languages.Georgian: return "ტაგები :";
                    case Languages.Ukrainian: return "Теґи:";
                    case Languages.Polish: return "Tagi :";
                    case Languages.Danish: return "Mærker :";
                    case Languages.Hungarian: return "Címkék :";
                    case Languages.Dutch: return "Tags :";
                    case Languages.Swedish: return "Ettikett :";
                    case Languages.Czech: return "Tagy :";
                    case Languages.Norwegian: return "Etiketter :";
                    case Languages.Vietnamese: return "Thẻ:";
                    case Languages.Korean: return "태그:";
                    case Languages.French: return "Tags :";
                    default: return "Tags:";
                }
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Privacy:.
        /// </summary>
        public static string Privacy {
            get {
                switch (lang) {
                    case Languages.Russian: return "Конфиденциальность:";
                    case Languages.Spanish: return "Privacidad :";
                    case Languages.Portuguese: return "Privacidade :";
                    case Languages.Italian: return "Privacy :";
                    case Languages.Chinese: return "隐私 :";
                    case Languages.ChineseTrad: return "隱私 :";
                    case Languages.Japanese: return "公開/非公開 :";
                    case Languages.Arabic: return "خصوصية :";
                    case Languages.Brazilian: return "Privacidade :";
                    case Languages.German: return "Datenschutz:";
                    case Languages.Turkish: return "Gizlilik:";
                    case Languages.Georgian: return "პირადულობა :";
                    case Languages.Ukrainian: return "Конфіденційність:";
                    case Languages.Polish: return "Prywatność";
                    case Languages.Danish: return "Privatliv :";
                    case Languages.Hungarian: return "Adatvédelem :";
                    case Languages.Dutch: return "Privacy :";
                    case Languages.Swedish: return "Privat :";
                    case Languages.Czech: return "Soukromí :";
                    case Languages.Norwegian: return "Personvern :";
                    case Languages.Vietnamese: return "Quyền riêng tư:";
                    case Languages.Korean: return "공개 범위:";
                    case Languages.French: return "Confidentialité :";
                    default: return "Privacy:";
                }
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Unlisted.
        /// </summary>
        public static string Unlisted {
            get {
                switch (lang) {
                    case Languages.Russian: return "Невидимый";
                    case Languages.Spanish: return "No listado";
                    case Languages.Portuguese: return "Não listados";
                    case Languages.Italian: return "Non in lista";
                    case Languages.Chinese: return "未公开";
                    case Languages.ChineseTrad: return "未公開";
                    case Languages.Japanese: return "非公開";
                    case Languages.Arabic: return "غير مدرج";
                    case Languages.Brazilian: return "Não listado";
                    case Languages.German: return "Nicht gelistet";
                    case Languages.Turkish: return "Listelenmemiş";
                    case Languages.Georgian: return "უჩინარი";
                    case Languages.Ukrainian: return "Невидимий";
                    case Languages.Polish: return "Zastrzeżony";
                    case Languages.Danish: return "Skjult";
                    case Languages.Hungarian: return "Nem listázott";
                    case Languages.Dutch: return "Onbekend";
                    case Languages.Swedish: return "Hemligt";
                    case Languages.Czech: return "Neuvedeno";
                    case Languages.Norwegian: return "Ikke oppført";
                    case Languages.Vietnamese: return "Không công khai";
                    case Languages.Korean: return "일부 공개";
                    case Languages.French: return "Invisible";
                    default: return "Unlisted";
                }
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Private.
        /// </summary>
        public static string Private {
            get {
                switch (lang) {
                    case Languages.Russian: return "Приватный";
                    case Languages.Spanish: return "Privado";
                    case Languages.Portuguese: return "Privado";
                    case Languages.Italian: return "Privato";
                    case Languages.Chinese: return "非公开";
                    case Languages.ChineseTrad: return "非公開";
                    case Languages.Japanese: return "非公開";
                    case Languages.Arabic: return "خاص";
                    case Languages.Brazilian: return "Privado";
                    case Languages.German: return "Privat";
                    case Languages.Turkish: return "Özel";
                    case Languages.Georgian: return "პირადი";
                    case Languages.Ukrainian: return "Приватний";
                    case Languages.Polish: return "Prywatne";
                    case Languages.Danish: return "Privat";
                    case Languages.Hungarian: return "Privát";
                    case Languages.Dutch: return "Prive";
                    case Languages.Swedish: return "Privat";
                    case Languages.Czech: return "Soukromé";
                    case Languages.Norwegian: return "Privat";
                    case Languages.Vietnamese: return "Riêng tư";
                    case Languages.Korean: return "비공개";
                    case Languages.French: return "Privé";
                    default: return "Private";
                }
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Note.
        /// </summary>
        public static string EvernoteNote {
            get {
                switch (lang) {
                    case Languages.Russian: return "Заметка";
                    case Languages.Spanish: return "Nota";
                    case Languages.Portuguese: return "Nota";
                    case Languages.Italian: return "Note";
                    case Languages.Chinese: return "笔记";
                    case Languages.ChineseTrad: return "筆記";
                    case Languages.Japanese: return "ノート";
                    case Languages.Arabic: return "ملاحظة";
                    case Languages.Brazilian: return "Nota";
                    case Languages.German: return "Notiz";
                    case Languages.Turkish: return "Not";
                    case Languages.Georgian: return "შენიშვნა";
                    case Languages.Ukrainian: return "Запис";
                    case Languages.Polish: return "Notatka";
                    case Languages.Danish: return "Note";
                    case Languages.Hungarian: return "Jegyzet";
                    case Languages.Dutch: return "Notitie";
                    case Languages.Swedish: return "Anteckning";
                    case Languages.Czech: return "Poznámka";
                    case Languages.Norwegian: return "Notat";
                    case Languages.Vietnamese: return "Ghi chú";
                    case Languages.Korean: return "노트";
                    case Languages.French: return "Note";
                    default: return "Note";
                }
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Evernote home.
        /// </summary>
        public static string EvernoteHome {
            get {
                switch (lang) {
                    case Languages.Russian: return "Домашняя стр. Evernote";
                    case Languages.Spanish: return "Evernote home";
                    case Languages.Portuguese: return "Evernote home";
                    case Languages.Italian: return "Evernote home";
                    case Languages.Chinese: return "Evernote主页";
                    case Languages.ChineseTrad: return "Evernote主頁";
                    case Languages.Japanese: return "Evernoteホーム";
                    case Languages.Arabic: return "Evernote الرئيسية";
                    case Languages.Brazilian: return "Página inicial do Evernote";
                    case Languages.German: return "Evernote Home";
                    case Languages.Turkish: return "Evernote ana sayfası";
                    case Languages.Georgian: return "Evernote-ს მთავარი გვერდი";
                    case Languages.Ukrainian: return "Домівка Evernote";
                    case Languages.Polish: return "Evernote home";
                    case Languages.Danish: return "Evernote hjem";
                    case Languages.Hungarian: return "Evernote főmenü";
                    case Languages.Dutch: return "Evernote home";
                    case Languages.Swedish: return "Evernote hem";
                    case Languages.Czech: return "Evernote home";
                    case Languages.Norwegian: return "Evernote hjem";
                    case Languages.Vietnamese: return "Trang chủ Evernote";
                    case Languages.Korean: return "Evernote 홈";
                    case Languages.French: return "Evernote home";
                    default: return "Evernote home";
                }
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Public Url.
        /// </summary>
        public static string PublicUrl {
            get {
                switch (lang) {
                    case Languages.Russian: return "Общедоступный Url";
                    case Languages.Spanish: return "Url pública";
                    case Languages.Portuguese: return "Url público";
                    case Languages.Italian: return "URL pubblico";
                    case Languages.Chinese: return "公开Url";
                    case Languages.ChineseTrad: return "公開Url";
                    case Languages.Japanese: return "公開URL";
                    case Languages.Arabic: return "رابط عام";
                    case Languages.Brazilian: return "URL pública";
                    case Languages.German: return "Öffentliche URL";
                    case Languages.Turkish: return "Herkese açık URL";
                    case Languages.Georgian: return "საჯარო მისამართი";
                    case Languages.Ukrainian: return "Публічне посилання";
                    case Languages.Polish: return "Publiczny odnośnik";
                    case Languages.Danish: return "Offentlig URL";
                    case Languages.Hungarian: return "Nyilvános url";
                    case Languages.Dutch: return "Openbare URL";
                    case Languages.Swedish: return "Offentlig URL";
                    case Languages.Czech: return "Veřejná URL";
                    case Languages.Norwegian: return "Offentlig URL";
                    case Languages.Vietnamese: return "URL công khai";
                    case Languages.Korean: return "공개 URL";
                    case Languages.French: return "Url publique";
                    default: return "Public Url";
                }
            }
        }
    }
}
