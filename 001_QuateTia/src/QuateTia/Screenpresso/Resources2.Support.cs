/*
 * Supplies translated user-interface text for install, uninstall, autostart, update and support
 * messages, with one read-only static property per message. Each getter switches on the lang value
 * shared across this partial class and returns a string literal for the matching Languages member.
 * Its default branch falls back to English for any other value. Nothing is cached: the switch runs
 * on every read, so a change to lang affects only later reads, while text a caller already stored
 * keeps its old language. Some entries are composite format templates whose {0} and {1}
 * placeholders the caller fills, so argument order matters, not where the placeholders sit in the
 * text.
 */
using System.Linq;
using System.Security.AccessControl;

namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Error text for when other running instances could not be stopped. It has no
        /// placeholders, so it can be shown exactly as returned. Removing a case does not break the
        /// build; it silently sends that language to the English default instead.
        /// </summary>
        public static string FailedToStopOtherInstancesOfTheSoftware
        {
            get
            {
                // lang is read fresh on every access rather than captured once. A case label may
                // appear only once per switch, so each listed language maps to exactly one text. A
                // Languages member added later gets English here until a case for it is written in
                // this property and in every sibling property.
                switch (lang)
                {
                    case Languages.Spanish:         return "Fallo al detener otras instancias del programa.";
                    case Languages.Chinese:         return "无法停止部分软件操作。";
                    case Languages.ChineseTrad:     return "無法停用部份軟體操作."; 
                    case Languages.German:          return "Andere laufenden Instanzen des Programms konnten nicht beendet werden.";
                    case Languages.Turkish:         return "Yazılımın diğer kopyası durdurulamadı.";
                    case Languages.Georgian:        return "პროგრამის სხვა ასლების გათიშვა არ მოხერხდა.";
                    case Languages.Russian:         return "Не удалось остановить все копии программы.";
                    case Languages.Portuguese:      return "Falha ao parar outras instâncias do programa.";
                    // Brazilian repeats the Portuguese text but must keep its own case; without
                    // it, Brazilian would fall through to the default and show English, not
                    // Portuguese.
                    case Languages.Brazilian:       return "Falha ao parar outras instâncias do programa.";
                    case Languages.Japanese:        return "他の作業を停止できませんでした。";
                    case Languages.Arabic:          return "فشل في ايقاف البرامج المشابهة";
                    case Languages.Italian:         return "Impossibile fermare le altre istanze del software.";
                    case Languages.Ukrainian:       return "Не вдалось зупинити інші екземпляри програми.";
                    case Languages.Polish:          return "Błąd zatrzymania innych procesów programu.";
                    case Languages.Danish:          return "Kunne ikke stoppe kørende forekomster af programmet.";
                    case Languages.Hungarian:       return "A szoftver egyéb példányainak leállítása nem sikerült.";
                    case Languages.Dutch:           return "Er zijn nog andere onderdelen van het programma actief die niet gestopt konden worden.";
                    case Languages.Swedish:         return "Misslyckades med att stoppa andra instanser av programvaran.";
                    case Languages.Czech:           return "Zastavení ostatních instancí programu selhalo.";
                    case Languages.Norwegian:       return "Kunne ikke stoppe andre forekomster av programvaren.";
                    case Languages.Vietnamese:      return "Không thể dừng các phiên bản phần mềm khác đang chạy.";
                    case Languages.Korean:          return "실행 중인 다른 소프트웨어 인스턴스를 종료하지 못했습니다.";
                    case Languages.French:          return "Impossible d'arrêter les autres instances du logiciel.";
                    // The default branch catches every lang value not listed above, including
                    // numeric values cast to Languages. Because each branch returns a literal, the
                    // getter never throws and never returns null.
                    default:                        return "Failed to stop other instances of the software.";
                }
            }
        }


        /// <summary>
        /// Message shown when autostart could not be set, returned with no placeholders and looked
        /// up the same way as the property above.
        /// </summary>
        public static string FailedToSetAutostart
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:         return "Fallo al establecer el autoarranque.";
                    case Languages.Chinese:         return "设定自动运行失败。";
                    case Languages.ChineseTrad:     return "設定自動啟動失敗.";
                    case Languages.German:          return "Automatischer Start konnte nicht eingerichtet werden.";
                    case Languages.Turkish:         return "Otomatik başlatma ayarlanamadı.";
                    case Languages.Georgian:        return "პროგრამის ავტოგაშვების მენიუში დამატება არ მოხერხდა.";
                    case Languages.Russian:         return "Не удалось добавить программу в автозагрузку.";
                    case Languages.Portuguese:      return "Falha ao configurar arranque automático.";
                    // Unlike the previous property, Brazilian and Portuguese have different
                    // wording here, so code must not assume the two always share a translation.
                    case Languages.Brazilian:       return "Falha ao configurar o início automático.";
                    case Languages.Japanese:        return "自動起動の設定が失敗しました。";
                    case Languages.Arabic:          return "فشل في تطبيق التشغيل التلقائي";
                    case Languages.Italian:         return "Fallita la configurazione per l'avvio automatico.";
                    case Languages.Ukrainian:       return "Не вдалось встановити автозапуск програми.";
                    case Languages.Polish:          return "Błąd dodawania do autostartu.";
                    case Languages.Danish:          return "Kunne ikke oprette automatisk start.";
                    case Languages.Hungarian:       return "Automatikus indítás beállítása nem sikerült.";
                    case Languages.Dutch:           return "Automatisch starten is mislukt.";
                    case Languages.Swedish:         return "Misslyckades med att ange autostart.";
                    case Languages.Czech:           return "Nastavení automatického spuštění selhalo.";
                    case Languages.Norwegian:       return "Innstilling av autostart feilet.";
                    case Languages.Vietnamese:      return "Không thể thiết lập khởi động tự động.";
                    case Languages.Korean:          return "자동 시작을 설정하지 못했습니다.";
                    case Languages.French:          return "Impossible de configurer le démarrage automatique.";
                    default:                        return "Failed to set autostart.";
                }
            }
        }

        /// <summary>
        /// Short label with no punctuation or placeholders, suited to a button or title. Its length
        /// varies widely by language, from two characters in the Chinese and Korean entries to
        /// twelve in German, so layouts holding it cannot assume the English width.
        /// </summary>
        public static string Install
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:         return "Instalación";
                    case Languages.Chinese:         return "安装";
                    case Languages.ChineseTrad:     return "安裝";
                    case Languages.German:          return "Installieren";
                    case Languages.Turkish:         return "Yükleme";
                    case Languages.Georgian:        return "ინსტალაცია";
                    case Languages.Russian:         return "Установка";
                    case Languages.Portuguese:      return "Instalação";
                    case Languages.Brazilian:       return "Instalação";
                    case Languages.Japanese:        return "インストール";
                    case Languages.Arabic:          return "تثبيت";
                    case Languages.Italian:         return "Installa";
                    case Languages.Ukrainian:       return "Встановлення";
                    case Languages.Polish:          return "Instaluj";
                    case Languages.Danish:          return "Installér";
                    case Languages.Hungarian:       return "Telepítés";
                    case Languages.Dutch:           return "Installeren";
                    case Languages.Swedish:         return "Installera";
                    case Languages.Czech:           return "Instalovat";
                    case Languages.Norwegian:       return "Installer";
                    case Languages.Vietnamese:      return "Cài đặt";
                    case Languages.Korean:          return "설치";
                    case Languages.French:          return "Installation";
                    default:                        return "Install";
                }
            }
        }


        /// <summary>
        /// Confirmation text with two composite-format placeholders. A caller must pass both values
        /// to string.Format, which throws FormatException if an index has no matching argument; for
        /// example, string.Format(text, name, site) puts name where {0} stands and site where {1}
        /// stands. Line breaks are bare \n characters, and \n\n leaves one blank line between the
        /// question and the download hint.
        /// </summary>
        public static string DoYouWantToUninstall0ToReinstallDownloadThisSoftwareFrom1
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:         return "¿Quiere desinstalar {0} ?\n\nPara reinstalar, descargue el software desde\n{1}";
                    case Languages.Chinese:         return "是否卸载。{0} ?\n\n重新安装请从\n{1} 下载软件";
                    case Languages.ChineseTrad:     return "是否移除 {0}?\n\n如果要重新安裝請到\n{1} 下載軟體";
                    case Languages.German:          return "Möchten Sie {0} deinstallieren?\n\nFür eine erneute Installation laden Sie die Software von\n{1}";
                    case Languages.Turkish:         return "{0}'yu kaldırmak istiyor musunuz ?\n\nTekrar yüklemek için uygulamayı\n{1} adresinden indiriniz.";
                    case Languages.Georgian:        return "გსურთ, {0}–ს დეინსტალაცია?\n\nხელახალი ინსტალაციისათვის გადმოწერეთ იგი \n{1} –დან";
                    case Languages.Russian:         return "Вы хотите деинсталлировать {0} ?\n\nДля повторной установки программы загрузите её с сайта\n{1}";
                    case Languages.Portuguese:      return "Deseja desinstalar {0} ?\n\nPara reinstalar, descarregue o programa a partir de \n{1}";
                    case Languages.Brazilian:       return "Você deseja desinstalar o {0}?\n\nPara reinstalar, baixe este programa de \n{1}";
                    case Languages.Japanese:        return "{0}をアンインストールしますか？\n\n再インストールするには、本ソフトウェアを以下サイトからダウンロードしてください。\n{1}";
                    // The Arabic text places {1} before {0} and puts the question last. Composite
                    // formatting replaces by index, not position, so the caller's usual argument
                    // order still lands each value in the right spot.
                    case Languages.Arabic:          return "{1}\n لاعاده تثبيت ، تحميل هذا البرنامج من \n هل تريد الغاء تثبيت {0} ؟";
                    case Languages.Italian:         return "Vuoi disinstallare {0} ?\n\nPer installarlo nuovamente scarica questo programma da \n{1}";
                    case Languages.Ukrainian:       return "Чи бажаєте Ви видалити {0}?\n\nЩоб перевстановити програму, завантажте її з\n{1}";
                    case Languages.Polish:          return "Chciałbyś odinstalować {0} ?\n\nAby przeinstalować, ściągnij program z\n{1}";
                    case Languages.Danish:          return "Vil du afinstallere {0} ?\n\nGeninstallér ved at downloade programmet fra\n{1}";
                    case Languages.Hungarian:       return "Biztosan el akarod távolítani a(z) {0}-t?\n\nAz újratelepítéshez töltsd le a programot a\n{1} oldalról";
                    case Languages.Dutch:           return "Wilt u {0} deinstalleren ?\n\nom opnieuw te installeren, download de software van\n{1}";
                    case Languages.Swedish:         return "Vill du avinstallera {0}?\n\nOm du vill installera om, ladda ner den här programvaran från\n{1}";
                    case Languages.Czech:           return "Chcete odinstalovat {0} ?\n\nPro obnovení instalace tohoto programu jej stáhněte z\n{1}";
                    case Languages.Norwegian:       return "Vil du avinstallere {0} ?\n\nFor å installere på nytt, last ned denne programvaren fra\n{1}";
                    case Languages.Vietnamese:      return "Bạn có muốn gỡ cài đặt {0} không?\n\nĐể cài đặt lại, tải phần mềm từ\n{1}";
                    case Languages.Korean:          return "{0}을(를) 제거하시겠습니까?\n\n다시 설치하려면 다음 주소에서 소프트웨어를 다운로드하세요:\n{1}";
                    case Languages.French:          return "Voulez-vous désintaller {0} ?\n\nPour réinstaller, téléchargez ce logiciel depuis\n{1}";
                    // The English fallback keeps both placeholders, so a caller that formats with
                    // two arguments works whichever branch is taken. Any new translation must
                    // likewise keep {0} and {1} and avoid a lone brace, which string.Format
                    // rejects unless it is doubled.
                    default:                        return "Do you want to uninstall {0} ?\n\nTo reinstall, download this software from\n{1}";
                }
            }
        }


        /// <summary>
        /// Plain completion text with no placeholders. Punctuation is not uniform: some entries end
        /// with a period and some do not, so no code should rely on a trailing period.
        /// </summary>
        public static string UninstallSucceed
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:         return "Desinstalación exitosa.";
                    case Languages.Chinese:         return "卸载成功";
                    case Languages.ChineseTrad:     return "移除軟件成功";
                    case Languages.German:          return "Deinstallation erfolgreich.";
                    case Languages.Turkish:         return "Başarıyla kaldırıldı.";
                    case Languages.Georgian:        return "დეინსტალაცია დასრულდა";
                    case Languages.Russian:         return "Удаление прошло успешно.";
                    case Languages.Portuguese:      return "Desinstalação concluída.";
                    case Languages.Brazilian:       return "Desinstalação concluída.";
                    case Languages.Japanese:        return "アンインストールが正常に完了しました。";
                    case Languages.Arabic:          return "الغاء تثبيت ناجح";
                    case Languages.Italian:         return "Disinstallazione completata";
                    case Languages.Ukrainian:       return "Видалення завершено вдало.";
                    case Languages.Polish:          return "Deinstalacja zakończona.";
                    case Languages.Danish:          return "Programmet blev afinstalleret korrekt.";
                    case Languages.Hungarian:       return "Eltávolítás sikeres.";
                    case Languages.Dutch:           return "Deinstallatie is gelukt.";
                    case Languages.Swedish:         return "Avinstallation framgångsrikt.";
                    case Languages.Czech:           return "Odinstalace proběhla úspěšně.";
                    case Languages.Norwegian:       return "Avinstalleringen var vellykket.";
                    case Languages.Vietnamese:      return "Đã gỡ cài đặt thành công.";
                    case Languages.Korean:          return "제거했습니다.";
                    case Languages.French:          return "Désinstallation réussie.";
                    default:                        return "Uninstall successful.";
                }
            }
        }


        /// <summary>
        /// Label meant to precede a web address. Most entries end in a colon, some with a space
        /// before it, but the Chinese, Traditional Chinese and Japanese entries have no colon. A
        /// caller joining label and value must therefore add any spacing itself and cannot count on
        /// a trailing colon.
        /// </summary>
        public static string WebSite
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:         return "Sitio web :";
                    case Languages.Chinese:         return "网站";
                    case Languages.ChineseTrad:     return "網站";
                    case Languages.German:          return "Webseite:";
                    case Languages.Turkish:         return "Web sitesi :";
                    case Languages.Georgian:        return "ვებ–გვერდი :";
                    case Languages.Russian:         return "Сайт в Интернете:";
                    case Languages.Portuguese:      return "Página da Internet :";
                    case Languages.Brazilian:       return "Página da Internet :";
                    case Languages.Japanese:        return "ウェブサイト";
                    case Languages.Arabic:          return "موقع الويب :";
                    case Languages.Italian:         return "Sito Web :";
                    case Languages.Ukrainian:       return "Інтернет-сайт:";
                    case Languages.Polish:          return "Strona internetowa :";
                    case Languages.Danish:          return "Hjemmeside :";
                    case Languages.Hungarian:       return "Honlap :";
                    case Languages.Dutch:           return "Website :";
                    case Languages.Swedish:         return "Hemsida :";
                    case Languages.Czech:           return "Stránka :";
                    case Languages.Norwegian:       return "Hjemmeside :";
                    case Languages.Vietnamese:      return "Trang web:";
                    case Languages.Korean:          return "웹사이트:";
                    case Languages.French:          return "Site web :";
                    default:                        return "Web site:";
                }
            }
        }


        /// <summary>
        /// Label preceding support contact details, formatted like WebSite. The Chinese and
        /// Traditional Chinese entries lack a colon, and Japanese ends in a full-width colon rather
        /// than an ASCII one, so a check for ':' would miss it.
        /// </summary>
        public static string Support
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:         return "Soporte :";
                    case Languages.Chinese:         return "支持";
                    case Languages.ChineseTrad:     return "支援";
                    case Languages.German:          return "Support:";
                    case Languages.Turkish:         return "Destek :";
                    case Languages.Georgian:        return "მხარდაჭერა :";
                    case Languages.Russian:         return "Поддержка:";
                    // Portuguese and Brazilian differ here both in wording and in the space before
                    // the colon.
                    case Languages.Portuguese:      return "Suporte técnico :";
                    case Languages.Brazilian:       return "Suporte:";
                    case Languages.Japanese:        return "サポート：";
                    case Languages.Arabic:          return "الدعم :";
                    case Languages.Italian:         return "Supporto :";
                    case Languages.Ukrainian:       return "Підтримка:";
                    case Languages.Polish:          return "Wsparcie :";
                    case Languages.Danish:          return "Support :";
                    case Languages.Hungarian:       return "Támogatás :";
                    case Languages.Dutch:           return "Ondersteuning :";
                    case Languages.Swedish:         return "Support :";
                    case Languages.Czech:           return "Podpora :";
                    case Languages.Norwegian:       return "Brukerstøtte :";
                    case Languages.Vietnamese:      return "Hỗ trợ:";
                    case Languages.Korean:          return "지원:";
                    case Languages.French:          return "Support :";
                    default:                        return "Support:";
                }
            }
        }


        /// <summary>
        /// Menu or button text with no placeholders. The switch holds no other logic, so a wrong
        /// translation is corrected by editing only that language's literal.
        /// </summary>
        public static string ManageActivationKey
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:         return "Administrar la clave de activación";
                    case Languages.Chinese:         return "管理激活密匙";
                    case Languages.ChineseTrad:     return "管理啟動密匙";
                    case Languages.German:          return "Aktivierungsschlüssel verwalten";
                    case Languages.Turkish:         return "Etkinleştirme anahtarı yönetimi";
                    case Languages.Georgian:        return "აქტივაციის კოდის მართა";
                    case Languages.Russian:         return "Менеджер активации ключа";
                    case Languages.Portuguese:      return "Gerir chave de activação";
                    case Languages.Brazilian:       return "Gerenciar chave de ativação";
                    case Languages.Japanese:        return "ライセンス管理";
                    case Languages.Arabic:          return "اضافة مفتاح التفعيل";
                    case Languages.Italian:         return "Gestire la chiave di attivazione";
                    case Languages.Ukrainian:       return "Керування ключем активації";
                    case Languages.Polish:          return "Zarządzaj kluczem aktywacji";
                    case Languages.Danish:          return "Administrer licenskode";
                    case Languages.Hungarian:       return "Aktivációs kulcs kezelése";
                    case Languages.Dutch:           return "Beheer activerings code";
                    case Languages.Swedish:         return "Hantera aktiveringsnyckel";
                    case Languages.Czech:           return "Správa aktivačního klíče";
                    case Languages.Norwegian:       return "Behandle aktiveringsnøkkel";
                    case Languages.Vietnamese:      return "Quản lý khóa kích hoạt";
                    case Languages.Korean:          return "활성화 키 관리";
                    case Languages.French:          return "Gérer la clé d'activation";
                    default:                        return "Manage activation key";
                }
            }
        }


        /// <summary>
        /// Command text for the update check. No entry has placeholders or trailing punctuation, so
        /// it can serve directly as a menu item or button caption.
        /// </summary>
        public static string CheckForUpdate
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:         return "Buscar actualizaciones";
                    case Languages.Chinese:         return "检查更新";
                    case Languages.ChineseTrad:     return "檢查更新";
                    case Languages.German:          return "Nach Update suchen";
                    case Languages.Turkish:         return "Güncelleme kontrolü";
                    case Languages.Georgian:        return "განახლების შემოწმება";
                    case Languages.Russian:         return "Проверить наличие обновлений";
                    case Languages.Portuguese:      return "Procurar actualizações";
                    case Languages.Brazilian:       return "Verificar por atualizações";
                    case Languages.Japanese:        return "更新を確認";
                    case Languages.Arabic:          return "البحث عن التحديثات";
                    case Languages.Italian:         return "Verifica aggiornamenti";
                    case Languages.Ukrainian:       return "Перевірити наявність оновлень";
                    case Languages.Polish:          return "Sprawdź aktualizacje";
                    case Languages.Danish:          return "Søg efter opdatering";
                    case Languages.Hungarian:       return "Frissítések keresése";
                    case Languages.Dutch:           return "Controleer voor update";
                    case Languages.Swedish:         return "Sök uppdatering";
                    case Languages.Czech:           return "Zkontrolovat update";
                    case Languages.Norwegian:       return "Se etter oppdateringer";
                    case Languages.Vietnamese:      return "Kiểm tra cập nhật";
                    case Languages.Korean:          return "업데이트 확인";
                    case Languages.French:          return "Vérifier les mises à jour";
                    default:                        return "Check for updates";
                }
            }
        }

        /// <summary>
        /// Status text with one placeholder, {0}, which the caller fills through string.Format with
        /// a single argument. The value lands wherever each language puts {0}: at the start in
        /// English and Spanish, after a word in Brazilian and Hungarian, and inside the sentence in
        /// Georgian.
        /// </summary>
        public static string OIsUpToDate
        {
            get
            {
                // No entry here uses {1}, so one argument is enough. string.Format ignores extra
                // arguments but throws FormatException if none is supplied for {0}.
                switch (lang)
                {
                    case Languages.Spanish:         return "{0} está actualizado";
                    case Languages.Chinese:         return "{0}最新版本";
                    case Languages.ChineseTrad:     return "{0}最新版本";
                    case Languages.German:          return "{0} ist aktuell";
                    case Languages.Turkish:         return "{0} günceldir";
                    case Languages.Georgian:        return "თქვენ იყენებთ {0}-ს ბოლო ვერსიას";
                    case Languages.Russian:         return "{0} уже последней версии";
                    case Languages.Portuguese:      return "{0} está actualizado";
                    case Languages.Brazilian:       return "O {0} está atualizado";
                    case Languages.Japanese:        return "{0}は最新版です";
                    case Languages.Arabic:          return "{0} حديث";
                    case Languages.Italian:         return "{0} è aggiornato";
                    case Languages.Ukrainian:       return "{0} актуальної версії";
                    case Languages.Polish:          return "{0} jest aktualny";
                    case Languages.Danish:          return "{0} er opdateret";
                    case Languages.Hungarian:       return "Ez a(z) {0} legfrissebb verziója";
                    case Languages.Dutch:           return "{0} geen nieuwere versie";
                    case Languages.Swedish:         return "{0} är uppdaterad";
                    case Languages.Czech:           return "{0} je aktuální.";
                    case Languages.Norwegian:       return "{0} er oppdatert";
                    case Languages.Vietnamese:      return "{0} đã là phiên bản mới nhất";
                    case Languages.Korean:          return "{0}이(가) 최신 버전입니다";
                    case Languages.French:          return "{0} est à jour";
                    // The English default is also the text for any lang value not matched above,
                    // so a new Languages member shows this sentence until its own case is added.
                    default:                        return "{0} is up to date";
                }
            }
        }


    }
}
