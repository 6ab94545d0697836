/*
 * Supplies localized installer and dialog texts: a font-field label, an administrator-rights
 * warning, two success messages, and failure messages for deleting the old version, copying the
 * program, creating a shortcut, updating the installed-programs list and starting the new version.
 * Each property reads the shared lang value when it is read and returns the matching string, or
 * English when no case matches. Nothing is formatted here; a text holding {0} goes back raw, and
 * the caller fills it with string.Format. lang must hold the wanted language before a property is
 * read, because a string already returned does not change when lang changes later.
 */
namespace QuateTia.Screenpresso
{
    using System;
    using System.Resources;
    using System.Runtime.CompilerServices;

    public static partial class Resources2
    {
        /// <summary>
        /// Every property here picks its text with a switch on lang each time it is read. Nothing
        /// is cached, so a change to lang shows up on the next read. Any lang value without a case,
        /// including English, falls through to the text returned after the switch.
        /// </summary>
        public static string Font
        {
            // The '&' comes just before the access-key letter, so the key letter moves with each
            // translation: French "&Police :" uses P and German "Schri&ftart:" uses the f. The
            // Japanese text holds no '&', so a label using it gets no access key.
            get
            {
                // The same 23 languages have a case in every property of this class. A new
                // language needs a case added to each switch, or that property shows English for
                // it.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "&Fuente :";

                    case Languages.French:
                        return "&Police :";

                    // The German text places the '&' inside the word rather than on its first
                    // letter, so the key is the second 'f' and not 'S'.
                    case Languages.German:
                        return "Schri&ftart:";

                    case Languages.Italian:
                        return "&Carattere :";

                    // The Dutch and Czech cases keep the English word and differ from the fallback
                    // only by the space before the colon.
                    case Languages.Dutch:
                        return "&Font :";

                    case Languages.Portuguese:
                        return "&Fonte :";

                    case Languages.Swedish:
                        return "&Typsnitt :";

                    case Languages.Czech:
                        return "&Font :";

                    case Languages.Polish:
                        return "&Czcionka :";

                    case Languages.Ukrainian:
                        // Ukrainian and Russian return the same text. The key is the first
                        // Cyrillic letter, so the Latin F shortcut of the English label does not
                        // carry over.
                        return "&Шрифт:";

                    case Languages.Hungarian:
                        // The '&' can precede a non-ASCII letter. Here it is 'ű', so that
                        // character becomes the key.
                        return "Bet&űtípus :";

                    case Languages.Danish:
                        return "S&krifttype";

                    case Languages.Norwegian:
                        return "Skri&fttype :";

                    case Languages.Vietnamese:
                        // Where the translated word holds no 'F', the key is appended as "(&F)".
                        // This keeps the access key the same letter as in the English "&Font:".
                        return "Phông chữ (&F):";

                    case Languages.Russian:
                        return "&Шрифт:";

                    case Languages.Japanese:
                        return "フォント";

                    case Languages.Korean:
                        // Korean follows the same "(&F)" suffix pattern as Vietnamese, with a
                        // colon after it.
                        return "글꼴(&F):";

                    case Languages.ChineseTrad:
                        return "字型(&F)";

                    // Brazilian and Portuguese are separate cases. Their texts often match, but
                    // each must be edited on its own.
                    case Languages.Brazilian:
                        return "&Fonte :";

                    // ChineseTrad and Chinese use different words but share the "(&F)" suffix, and
                    // neither has the colon that Korean and Vietnamese keep.
                    case Languages.Chinese:
                        return "字体(&F)";

                    case Languages.Georgian:
                        return "&შრიფტი :";

                    case Languages.Arabic:
                        // In the Arabic text the '&' is still the first character of the string,
                        // so the key is the first Arabic letter, not F.
                        return "&خط :";

                    case Languages.Turkish:
                        return "&Yazıtipi :";
                }
                // The English fallback, with F as the access key.
                return "&Font:";
            }
        }

        /// <summary>
        /// The text holds one composite-format placeholder, {0}, and is returned unformatted for
        /// the caller to fill with string.Format. No translation uses any index but {0}, so a
        /// single argument suffices. A literal brace added to a translation must be doubled as "{{"
        /// or "}}", or string.Format throws FormatException.
        /// </summary>
        public static string UserMustHaveAdministratorPriviledgesForInstalling0InProgramFilesFolder
        {
            // Where {0} falls depends on the language. Turkish and Georgian put it first, Japanese
            // and Korean put it after the folder name, and Chinese puts it just before the closing
            // full stop with no space. The name therefore has to be passed as a format argument,
            // because building this sentence by concatenation would put it in the wrong place for
            // those languages.
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "El usuario debe tener privilegios de administrador para instalar {0} en la carpeta Archivos de Programa.";

                    case Languages.French:
                        return "L'utilisateur doit avoir les droits administrateur pour pouvoir installer {0} dans le répertoire Program Files.";

                    case Languages.German:
                        return "Anwender muss Administratorrechte haben, um {0} in den Programme-Ordner zu installieren.";

                    case Languages.Italian:
                        return "L'utente deve avere i privilegi di amministratore per installare {0} nella directory Programmi";

                    case Languages.Dutch:
                        return "U moet beschikken over administrator rechten om {0} te kunnen installeren in de map: program files.";

                    case Languages.Portuguese:
                        return "Tem de possuir privilégios administrativos para instalar {0} na pasta de Programas";

                    case Languages.Swedish:
                        return "Användaren måste ha administratörsbehörigheter för att installera {0} i mappen Programfiler.";

                    case Languages.Czech:
                        return "Uživatel musí mít administrátorská oprávnění pro instalaci {0} do složky Program Files.";

                    case Languages.Polish:
                        return "Użytkownik musi mieć prawa administratora aby zainstalować {0} w folderze Program Files.";

                    case Languages.Danish:
                        return "Du skal være administrator for at installere {0} i 'Programfiler'.";

                    case Languages.Norwegian:
                        return "Brukeren må ha administratorrettigheter for å installere {0} i Programfiler-mappen.";

                    case Languages.Russian:
                        return "Пользователь должен иметь права администратора для установки {0} в папку Program Files.";

                    case Languages.Ukrainian:
                        return "Користувач повинен мати права адміністратора, щоб встановити {0} у теку Program Files.";

                    case Languages.Hungarian:
                        return "A felhasználónak rendszergazdai jogosultság szükséges, hogy a(z) {0} a Program Files mappába telepíthető legyen.";

                    case Languages.Arabic:
                        return "يجب ان يكون لدى المستخدم امتيازات المسؤول لتثبيت {0} في المجلد ملفات البرنامج";

                    case Languages.Chinese:
                        return "必须使用系统管理员权限在Program Files文件夹安装{0}。";

                    case Languages.ChineseTrad:
                        return "必須使用系統管理員權限安裝{0}在 Program Files 資料夾安裝.";

                    case Languages.Brazilian:
                        return "Você deve ter privilégios administrativos para instalar o {0} na pasta 'Arquivos de Programas'";

                    case Languages.Japanese:
                        return "Program Filesフォルダに{0}をインストールするには管理者権限が必要です。";

                    // The apostrophe after {0} needs no escaping, because .NET composite
                    // formatting treats only braces specially.
                    case Languages.Turkish:
                        return "{0}'yu 'Program Files' klasörüne yüklemek için, kullanıcının yönetici ayrıcalıklarına sahip olması gerekir.";

                    case Languages.Vietnamese:
                        return "Người dùng phải có quyền quản trị viên để cài đặt {0} vào thư mục Program Files.";

                    case Languages.Korean:
                        // The Korean text writes both object particles as "을(를)". The correct
                        // particle depends on the final sound of the argument, which a fixed
                        // string cannot know. The same pattern appears in the other Korean texts
                        // that take {0}.
                        return "Program Files 폴더에 {0}을(를) 설치하려면 관리자 권한이 필요합니다.";

                    case Languages.Georgian:
                        return "{0}–ს 'პროგრამების საქაღალდეში' დასაინსტალებლად, საჭიროა ადმინისტრატორის უფლებები";
                }
                // For example, string.Format of this text with "App" gives "User must have
                // administrator priviledges to install App in the Program Files folder."
                return "User must have administrator priviledges to install {0} in the Program Files folder.";
            }
        }

        /// <summary>
        /// The short success message, without the uninstall and restart lines. It takes the same
        /// single {0} argument.
        /// </summary>
        public static string OSuccessfullyInstalled
        {
            // For most languages the wording here matches the first line of the multi-line success
            // text below. An edit to one usually belongs in the other as well.
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "{0} instalado exitosamente.";

                    case Languages.French:
                        return "{0} s'est installé avec succès.";

                    case Languages.German:
                        return "{0} wurde erfolgreich installiert.";

                    case Languages.Italian:
                        return "{0} installato con successo.";

                    case Languages.Dutch:
                        return "{0} met succes geinstalleerd.";

                    case Languages.Portuguese:
                        return "{0} instalado com sucesso.";

                    case Languages.Swedish:
                        return "{0} framgångsrikt installerad.";

                    case Languages.Czech:
                        return "{0} úspěšně nainstalováno.";

                    case Languages.Polish:
                        return "{0} poprawnie zainstalowano.";

                    case Languages.Ukrainian:
                        return "{0} вдало встановлено.";

                    case Languages.Hungarian:
                        return "{0} sikeresen telepítve.";

                    case Languages.Danish:
                        return "{0} blev installeret korrekt.";

                    case Languages.Norwegian:
                        return "{0} vellykket installert.";

                    case Languages.Vietnamese:
                        return "Đã cài đặt {0} thành công.";

                    case Languages.Russian:
                        return "{0} успешно установлена.";

                    case Languages.Japanese:
                        return "{0}が正常にインストールされました。";

                    case Languages.Korean:
                        return "{0}을(를) 설치했습니다.";

                    case Languages.ChineseTrad:
                        return "{0}安裝成功.";

                    case Languages.Brazilian:
                        return "{0} instalado com sucesso.";

                    case Languages.Chinese:
                        // The Chinese text ends in '\n', which no other text in this property
                        // does. The formatted message for Chinese therefore carries one more line
                        // break.
                        return "{0}安装成功。\n";

                    case Languages.Georgian:
                        return "{0} დაინსტალდა";

                    case Languages.Arabic:
                        // In the Arabic text {0} sits between two phrases, so the argument ends up
                        // mid-sentence rather than at the start as in English.
                        return "بنجاح {0} تم تثبيت";

                    case Languages.Turkish:
                        return "{0} başarıyla yüklendi.";
                }
                // For example, string.Format(OSuccessfullyInstalled, "App") gives "App
                // successfully installed."
                return "{0} successfully installed.";
            }
        }

        /// <summary>
        /// This text spans several lines. Each "\n" breaks a line, and "\n\n" leaves an empty line
        /// before the restart notice. It takes one {0} argument.
        /// </summary>
        public static string OSuccessfullyInstalledUseControlPanelToUninstallItApplicationWillNowRestart
        {
            // The line breaks are bare '\n', not "\r\n". A display or log that needs Windows line
            // endings has to convert them after formatting.
            get
            {
                switch (lang)
                {
                    // Most translations keep the English layout: a success line with {0}, an
                    // uninstall line, an empty line, then the restart line.
                    case Languages.Spanish:
                        return "{0} instalado exitosamente.\nUse el panel de control para desinstalarlo.\n\nLa aplicación se reiniciará ahora.\n";

                    case Languages.French:
                        return "{0} s'est installé avec succès.\nUtilisez le panneau de configuration pour le désinstaller.\n\nL'application va maintenant redémarrer.\n";

                    case Languages.German:
                        return "{0} wurde erfolgreich installiert.\nZur Deinstallation nutzen Sie bitte die Systemsteuerung.\n\nDie Anwendung wird jetzt neu gestartet.\n";

                    case Languages.Italian:
                        return "{0} installato con successo.\nUsa il pannello di controllo per disinstallarlo.\n\nL'applicazione sarà ora riavviata.\n";

                    case Languages.Dutch:
                        return "{0} met succes geinstalleerd.\nGebruik systeem instellingen om dit te deinstalleren.\n\nProgramma wordt herstart.\n";

                    case Languages.Portuguese:
                        return "{0} instalado com sucesso.\nUtilize o Painel de Controlo para desinstalar.\n\nA aplicação irá agora reiniciar.\n";

                    case Languages.Swedish:
                        return "{0} framgångsrikt installerad.\nVälj kontrollpanelen för att avinstallera den.\n\nApplikationen startas nu om.\n";

                    case Languages.Czech:
                        return "{0} úspěšně nainstalováno.\nPoužijte ovládací panely pro odinstalování.\n\nAplikace se nyní restartuje.";

                    case Languages.Polish:
                        return "{0} poprawnie zainstalowano.\nUżyj panelu sterowania aby odinstalować.\n\nNastąpi teraz restart aplikacji.\n";

                    case Languages.Ukrainian:
                        return "{0} вдало встановлено.\nВикористовуйте Панель керування, щоб видалити додаток.\n\nЗараз програма перезапуститься.\n";

                    case Languages.Hungarian:
                        return "{0} sikeresen telepítve.\nHasználd a Vezérlőpultot az eltávolításhoz.\n\nAz alkalmazás most újraindul.\n";

                    case Languages.Danish:
                        return "{0} blev installeret korrekt\nDet kan afinstalleres igen fra kontrolpanelet\n\nProgrammet vil genstarte nu.\n";

                    case Languages.Norwegian:
                        return "{0} vellykket installert.\nBruk kontrollpanelet for å avinstallere det.\n\nProgrammet vil nå starte på nytt.\n";

                    case Languages.Vietnamese:
                        return "Đã cài đặt {0} thành công.\nSử dụng Bảng điều khiển để gỡ cài đặt.\n\nỨng dụng sẽ khởi động lại ngay bây giờ.\n";

                    case Languages.Russian:
                        return "{0} успешно установлена.\nИспользуйте Панель управления для деинсталляции приложения.\n\nСейчас программа перезапустится.\n";

                    case Languages.Japanese:
                        return "{0}が正常にインストールされました。\nアンインストールするにはコントロールパネルをお使いください。\n\nアプリケーションを再起動します。\n";

                    case Languages.Korean:
                        return "{0}을(를) 설치했습니다.\n제거하려면 제어판을 사용하세요.\n\n응용 프로그램이 다시 시작됩니다.\n";

                    case Languages.ChineseTrad:
                        return "{0}已安裝成功.\n請使用控制台卸載.\n\n重新開啟程式.\n";

                    case Languages.Brazilian:
                        return "{0} instalado com sucesso.\nUse o Painel de Controle para desinstalar.\n\nO programa será reiniciado agora.\n";

                    case Languages.Chinese:
                        return "{0}已成功安装。\n请使用控制面板卸载。\n\n重新运行软件。\n";

                    case Languages.Georgian:
                        return "{0} დაინსტალდა.\nპროგრამის დეინსტალაციისათვის გამოიყენეთ 'სამართავი პანელი'\n\nპროგრამა გადაიტვირთება.\n";

                    case Languages.Arabic:
                        // The Arabic string holds its lines in the opposite order. It opens with
                        // '\n' and the restart line, then the uninstall line, and ends with the
                        // success line that holds {0}, with no trailing newline.
                        return "\n سيتم اعاده تشغيل التطبيق الان.\n\n استخدم لوحه التحكم لالغاء تثبيته.\n تم تثبيت {0} بنجاح.";

                    case Languages.Turkish:
                        return "{0} başarıyla yüklendi.\nKaldırmak için Denetim Masası'nı kullanın.\n\nUygulama şimdi yeniden başlatılacak.\n";
                }
                // Formatted with "App", this gives the lines "App successfully installed." and
                // "Use control panel to uninstall it.", then an empty line, then "Application will
                // now restart.", then a trailing newline.
                return "{0} successfully installed.\nUse control panel to uninstall it.\n\nApplication will now restart.\n";
            }
        }

        /// <summary>
        /// No translation contains a brace. The text can be shown as it is, or passed through
        /// string.Format without change.
        /// </summary>
        public static string FailedToDeletePreviousVersion
        {
            // The text has no placeholder, so it cannot name the version or path. A caller that
            // wants to show those has to add them to the returned string itself.
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Fallo al eliminar la versión anterior.";

                    case Languages.French:
                        return "Impossible de supprimer la version précédente.";

                    case Languages.German:
                        return "Die vorherige Version konnte nicht gelöscht werden.";

                    case Languages.Italian:
                        return "Impossibile cancellare la versione precedente.";

                    case Languages.Dutch:
                        return "De voorgaande versie kon niet verwijderd worden.";

                    case Languages.Portuguese:
                        return "Falha ao remover a versão anterior.";

                    case Languages.Swedish:
                        return "Misslyckades med att ta bort tidigare version.";

                    case Languages.Czech:
                        return "Smazání předchozí verze selhalo.";

                    case Languages.Polish:
                        return "Błąd usuwania poprzedniej wersji.";

                    case Languages.Ukrainian:
                        return "Не вдалось видалити попередню версію.";

                    case Languages.Hungarian:
                        return "Előző verzió törlése nem sikerült.";

                    case Languages.Danish:
                        return "Kunne ikke fjerne den gamle version.";

                    case Languages.Norwegian:
                        return "Kunne ikke slette forrige versjon.";

                    case Languages.Vietnamese:
                        return "Không thể xóa phiên bản trước.";

                    case Languages.Russian:
                        return "Не удалось удалить предыдущую версию программы.";

                    case Languages.Japanese:
                        return "前バージョンの削除が失敗しました。";

                    case Languages.Korean:
                        return "이전 버전을 삭제하지 못했습니다.";

                    case Languages.ChineseTrad:
                        return "無法刪除舊版本.";

                    case Languages.Brazilian:
                        // As in the other properties, Portuguese and Brazilian return identical
                        // wording here, yet each is kept as its own case.
                        return "Falha ao remover a versão anterior.";

                    case Languages.Chinese:
                        return "无法删除旧版本。";

                    case Languages.Georgian:
                        return "პროგრამის წინა ვერსიის წაშლა არ მოხერხდა.";

                    case Languages.Arabic:
                        return "فشل في ازالة الاصدار السابق";

                    case Languages.Turkish:
                        return "Önceki sürüm silinemedi.";
                }
                return "Failed to delete previous version.";
            }
        }

        /// <summary>
        /// Like FailedToDeletePreviousVersion, no translation contains a brace, so the text needs
        /// no formatting arguments.
        /// </summary>
        public static string FailedToCopySoftware
        {
            // Each read runs the switch again, so the result reflects lang only at the moment of
            // the read. No text here carries a placeholder.
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Fallo al copiar el programa.";

                    case Languages.French:
                        return "Impossible de copier le programme.";

                    case Languages.German:
                        return "Das Programm konnte nicht kopiert werden.";

                    case Languages.Italian:
                        return "Impossibile copiare il programma.";

                    case Languages.Dutch:
                        return "Programma kon niet gekopieerd worden.";

                    case Languages.Portuguese:
                        return "Falha ao copiar o programa.";

                    case Languages.Swedish:
                        return "Misslyckades med att kopiera programvara.";

                    case Languages.Czech:
                        return "Kopírování programu selhalo.";

                    case Languages.Polish:
                        return "Błąd kopiowania programu.";

                    case Languages.Ukrainian:
                        return "Не вдалось копіювати програму.";

                    case Languages.Hungarian:
                        return "Szoftver másolása nem sikerült.";

                    case Languages.Danish:
                        return "Kunne ikke kopiere programmet.";

                    case Languages.Norwegian:
                        return "Kunne ikke kopiere programvaren.";

                    case Languages.Vietnamese:
                        return "Không thể sao chép phần mềm.";

                    case Languages.Russian:
                        return "Не удалось скопировать программу.";

                    case Languages.Japanese:
                        return "ソフトウェアのコピーが失敗しました。";

                    case Languages.Korean:
                        return "소프트웨어를 복사하지 못했습니다.";

                    case Languages.ChineseTrad:
                        return "複製檔案失敗.";

                    case Languages.Brazilian:
                        return "Falha ao copiar o programa.";

                    case Languages.Chinese:
                        return "复制程序失败。";

                    case Languages.Georgian:
                        return "პროგრამის კოპირება არ მოხერხდა.";

                    case Languages.Arabic:
                        return "فشل في نسخ التطبيق";

                    case Languages.Turkish:
                        return "Yazılım kopyalanamadı.";
                }
                return "Failed to copy software.";
            }
        }

        /// <summary>
        /// One {0} placeholder. In Hungarian, Korean and Arabic it comes at the start, so the
        /// argument's position differs by language. The message has to go through string.Format
        /// rather than being built by concatenation.
        /// </summary>
        public static string FailedToCreateShortcut0
        {
            // For example, string.Format with "Desktop" gives "Failed to create shortcut Desktop."
            // in English, while in Hungarian it gives "Desktop parancsikon létrehozása nem
            // sikerült."
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Fallo al crear los accesos directos {0}.";

                    case Languages.French:
                        return "Impossible de créer le raccourcis {0}.";

                    case Languages.German:
                        return "Die Verknüpfung {0} konnte nicht erstellt werden.";

                    case Languages.Italian:
                        // The Italian, Portuguese, Russian, Brazilian, Georgian and Turkish texts
                        // have two spaces before {0}. string.Format keeps both, so the formatted
                        // result has them too.
                        return "Impossibile creare il collegamento  {0}.";

                    case Languages.Dutch:
                        return "Sneltoets kon niet gemaakt worden {0}.";

                    case Languages.Portuguese:
                        return "Falha ao criar o atalho  {0}.";

                    case Languages.Swedish:
                        return "Misslyckades med att skapa genväg {0}.";

                    case Languages.Czech:
                        return "Vytvoření zástupce {0} selhalo.";

                    case Languages.Polish:
                        return "Błąd tworzenia skrótu {0}";

                    case Languages.Ukrainian:
                        return "Не вдалось створити ярлик {0}.";

                    case Languages.Hungarian:
                        return "{0} parancsikon létrehozása nem sikerült.";

                    case Languages.Danish:
                        return "Kunne ikke oprette genvejen {0}.";

                    case Languages.Norwegian:
                        return "Kunne ikke opprette snarvei {0}.";

                    case Languages.Vietnamese:
                        return "Không thể tạo lối tắt {0}.";

                    case Languages.Russian:
                        return "Не удалось создать ярлык  {0}.";

                    case Languages.Japanese:
                        // The Japanese and Chinese texts end the sentence before {0}, so the
                        // argument follows as a separate trailing part after a space.
                        return "ショートカットの作成が失敗しました。エラーメッセージ {0}";

                    case Languages.Korean:
                        return "{0} 바로 가기를 만들지 못했습니다.";

                    case Languages.ChineseTrad:
                        return "建立捷徑失敗 {0}.";

                    case Languages.Brazilian:
                        return "Falha ao criar o atalho  {0}.";

                    case Languages.Chinese:
                        return "创建快捷方式失败。 {0}";

                    case Languages.Georgian:
                        return "იარლიყის შექმნა არ მოხერხდა  {0}.";

                    case Languages.Arabic:
                        // In the Arabic text {0} touches the following word with no space between
                        // them, so the formatted argument runs straight into it.
                        return "{0}فشل في انشاء اختصار";

                    case Languages.Turkish:
                        return "Kısayol oluşturulamadı  {0}.";
                }
                return "Failed to create shortcut {0}.";
            }
        }

        /// <summary>
        /// The text refers to the Windows list of installed programs, which each translation calls
        /// by its own localized title.
        /// </summary>
        public static string FailedToUpdateAddRemovePrograms
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Fallo al actualizar la herramienta Agregar o quitar programas.";

                    case Languages.French:
                        return "Impossible de mettre à jour Programmes et Fonctionnalités.";

                    case Languages.German:
                        return "Update von Programm und neuen Funktionen fehlgeschlagen.";

                    case Languages.Italian:
                        return "Impossibile aggiornare il programma e le funzioni.";

                    case Languages.Dutch:
                        return "Update van programma en nieuwe functies is niet gelukt.";

                    case Languages.Portuguese:
                        return "Falha ao actualizar Programas e Funcionalidades.";

                    case Languages.Swedish:
                        return "Misslyckades med att uppdatera program och funktioner.";

                    case Languages.Czech:
                        return "Updatování Programy a funkce selhalo.";

                    case Languages.Polish:
                        return "Błąd aktualizacji Programu i Funkcji.";

                    case Languages.Ukrainian:
                        return "Не вдалось оновити програму та модулі.";

                    case Languages.Hungarian:
                        return "Programok és Szolgáltatások frissítése nem sikerült.";

                    case Languages.Danish:
                        return "Kunne ikke opdatere programmer og funktioner.";

                    case Languages.Norwegian:
                        return "Kunne ikke oppdatere Programmer og Funksjoner.";

                    case Languages.Vietnamese:
                        return "Không thể cập nhật mục Chương trình và Tính năng.";

                    case Languages.Russian:
                        return "Не удалось обновить программу и модули.";

                    case Languages.Japanese:
                        return "プログラム及び機能の更新が失敗しました。";

                    case Languages.Korean:
                        return "프로그램 및 기능을 업데이트하지 못했습니다.";

                    case Languages.ChineseTrad:
                        // Only the ChineseTrad and Chinese texts here contain a {0} placeholder,
                        // placed after "\n\n". string.Format with one argument fills it in those
                        // two and leaves the other texts unchanged. Called with no argument,
                        // string.Format throws FormatException for those two languages only.
                        return "更新失敗.\n\n錯誤訊息:\n{0}.";

                    case Languages.Brazilian:
                        return "Falha ao atualizar 'Programas e Recursos'.";

                    case Languages.Chinese:
                        return "更新失败。\n\n错误信息:\n{0}";

                    case Languages.Georgian:
                        return "პროგრამების და კომპონენტების განახლება არ მოხერხდა.";

                    case Languages.Arabic:
                        return "فشل في تحديث البرنامج والميزات";

                    case Languages.Turkish:
                        return "Program ve Özellikler güncellenemedi.";
                }
                // The English text, like most of this property's texts, holds no placeholder and
                // can be shown as it is.
                return "Failed to update Programs and Features.";
            }
        }

        /// <summary>
        /// Returns the message for a failure to launch the new version after installing. It takes
        /// no format argument, and Portuguese and Brazilian share one wording.
        /// </summary>
        public static string FailedToStartNewVersion
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Fallo al iniciar la nueva versión.";

                    case Languages.French:
                        return "Impossible de démarrer la nouvelle version.";

                    case Languages.German:
                        return "Die neue Version konnte nicht gestartet werden.";

                    case Languages.Italian:
                        return "Impossibile avviare la nuova versione.";

                    case Languages.Dutch:
                        return "Nieuwe versie starten is niet gelukt.";

                    case Languages.Portuguese:
                        return "Falha ao iniciar a nova versão.";

                    case Languages.Swedish:
                        return "Misslyckades med att starta ny version.";

                    case Languages.Czech:
                        return "Spuštění nové verze selhalo.";

                    case Languages.Polish:
                        return "Błąd uruchomienia nowej wersji";

                    case Languages.Ukrainian:
                        return "Не вдалось запустити нову версію.";

                    case Languages.Hungarian:
                        return "Új verzió elindítása nem sikerült.";

                    case Languages.Danish:
                        return "Kunne ikke starte den nye version.";

                    case Languages.Norwegian:
                        return "Kunne ikke starte ny versjon.";

                    case Languages.Vietnamese:
                        return "Không thể khởi động phiên bản mới.";

                    case Languages.Russian:
                        return "Не удалось запустить новую версию.";

                    case Languages.Japanese:
                        return "新バージョンの起動が失敗しました。";

                    case Languages.Korean:
                        return "새 버전을 시작하지 못했습니다.";

                    case Languages.ChineseTrad:
                        return "無法啟動新版本.";

                    case Languages.Brazilian:
                        return "Falha ao iniciar a nova versão.";

                    case Languages.Chinese:
                        return "无法启动新版本。";

                    case Languages.Georgian:
                        return "პროგრამის ახალი ვერსიის გაშვება არ მოხერხდა.";

                    case Languages.Arabic:
                        return "فشل في تشغيل الاصدار الجديد";

                    case Languages.Turkish:
                        return "Yeni sürüm başlatılamadı.";
                }
                // The English fallback, also shown for every lang value that has no case above.
                return "Failed to start new version.";
            }
        }
    }
}
