/*
 * Returns the user-interface text for the language held in lang, one static property per label or
 * message, so code reads a property such as Resources2.Play and gets the wording already chosen.
 * Every getter has the same shape: an outer switch that always enters case 3, and an inner switch
 * over Languages members where each case returns a literal. A default branch returns the English
 * text for any value without its own case, and a final English return follows the switches. The
 * getters share only lang, which comes from another part of this partial class. Nothing is cached,
 * so a change to lang shows up on the next property read, but text already assigned to a control
 * keeps its old wording until it is read again.
 */
using System;

namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Returns the label for the play command. An ampersand before a letter marks that letter
        /// as the Windows Forms access key, so "&amp;Play" is drawn as Play with the P underlined,
        /// and Alt+P triggers it when the text is set on a button or menu item.
        /// </summary>
        public static string Play
        {
            get
            {
                // Math.Abs(-3) evaluates to 3, so control always enters case 3 and the real choice
                // is made by the inner switch on lang.
                switch (Math.Abs(-3))
                {
                    case 3:
                        // Every case returns at once and none falls through, so the order of the
                        // cases does not change the result. Each Languages value gets exactly one
                        // string.
                        switch (lang)
                        {
                            case Languages.Spanish:
                                // The Spanish text puts the ampersand before the p, so the access
                                // key is P even though the word starts with R.
                                return "Re&producir";
                            case Languages.Chinese:
                                // The Chinese, Traditional Chinese, Georgian and Japanese entries
                                // have no ampersand, so in those languages this command has no
                                // access key.
                                return "播放";
                            case Languages.ChineseTrad:
                                return "播放";
                            case Languages.German:
                                return "&Wiedergeben";
                            case Languages.Turkish:
                                return "&Yürüt";
                            case Languages.Georgian:
                                return "დაკვრა";
                            case Languages.Russian:
                                return "Восп&роизвести";
                            case Languages.Portuguese:
                                return "Re&produzir";
                            case Languages.Brazilian:
                                // Portuguese and Brazilian return the same string here. They keep
                                // separate cases because other properties give them different
                                // wording, as Resume does.
                                return "Re&produzir";
                            case Languages.Japanese:
                                return "再生";
                            case Languages.Arabic:
                                return "&تشغيل";
                            case Languages.Italian:
                                return "Ri&produrre";
                            case Languages.Ukrainian:
                                return "&Відтворити";
                            case Languages.Polish:
                                return "&Odtwórz";
                            case Languages.Danish:
                                return "Afs&pil";
                            case Languages.Hungarian:
                                return "&Lejátszás";
                            case Languages.Dutch:
                                return "&Afspelen";
                            case Languages.Swedish:
                                return "&Spela";
                            case Languages.Czech:
                                return "&Přehrát";
                            case Languages.Norwegian:
                                return "S&pill av";
                            case Languages.Vietnamese:
                                return "&Phát";
                            case Languages.Korean:
                                // Korean keeps the Hangul word unmarked and adds the access key as
                                // a Latin letter in parentheses, "(&P)", so it keeps the same key
                                // P as English.
                                return "재생(&P)";
                            case Languages.French:
                                // French marks the L in "&Lire", so a French menu binds Alt+L
                                // instead of Alt+P. Code that depends on a fixed shortcut letter
                                // can't rely on it across languages.
                                return "&Lire";
                            default:
                                // Any Languages value without a case above lands here and gets the
                                // English text with P as its access key.
                                return "&Play";
                        }
                }
                // C# requires every path out of a getter to return a value. The compiler does not
                // evaluate Math.Abs(-3), so it treats the outer switch as possibly unmatched and
                // needs this return. It repeats the default text, so both paths give the same
                // English wording.
                return "&Play";

            }
        }

        /// <summary>
        /// Returns the label for the pause command. It follows the same lookup as Play, and for
        /// English the access key is again P.
        /// </summary>
        public static string Pause
        {
            get
            {
                switch (Math.Abs(-3))
                {
                    case 3:
                        switch (lang)
                        {
                            case Languages.Spanish:
                                return "&Pausar";
                            case Languages.Chinese:
                                return "暂停";
                            case Languages.ChineseTrad:
                                return "暫停";
                            case Languages.German:
                                // German marks the second letter, giving "P&ause", so its access
                                // key is A while English uses P.
                                return "P&ause";
                            case Languages.Turkish:
                                return "&Duraklat";
                            case Languages.Georgian:
                                return "შეჩერება";
                            case Languages.Russian:
                                // Unlike the Russian Play text, the Russian "Пауза" has no
                                // ampersand, so this Russian label has no access key.
                                return "Пауза";
                            case Languages.Portuguese:
                                return "&Pausar";
                            case Languages.Brazilian:
                                return "&Pausar";
                            case Languages.Japanese:
                                return "一時停止";
                            case Languages.Arabic:
                                // Arabic puts the ampersand at the very start, so the access key
                                // is the first Arabic letter of the word.
                                return "&مهلة";
                            case Languages.Italian:
                                // Italian marks the p inside "Sos&pendere", and French does the
                                // same with "Sus&pendre", which keeps P as the key in both
                                // languages.
                                return "Sos&pendere";
                            case Languages.Ukrainian:
                                return "&Призупинити";
                            case Languages.Polish:
                                return "&Pauza";
                            case Languages.Danish:
                                return "&Pause";
                            case Languages.Hungarian:
                                return "S&zünet";
                            case Languages.Dutch:
                                return "&Pauze";
                            case Languages.Swedish:
                                return "&Pausa";
                            case Languages.Czech:
                                return "&Pozastavit";
                            case Languages.Norwegian:
                                return "&Pause";
                            case Languages.Vietnamese:
                                // Vietnamese uses the parenthesized "(&P)" suffix like Korean, but
                                // with a space before it.
                                return "Tạm dừng (&P)";
                            case Languages.Korean:
                                return "일시 중지(&P)";
                            case Languages.French:
                                return "Sus&pendre";
                            default:
                                // Unlisted languages get the English "&Pause", which keeps Alt+P.
                                return "&Pause";
                        }
                }
                // Needed so that every path returns a value in C#. It matches the default text.
                return "&Pause";
            }
        }
        /// <summary>
        /// Returns the label for the resume command. No entry has an ampersand, so this text
        /// defines no access key in any language.
        /// </summary>
        public static string Resume
        {
            get
            {
                switch (Math.Abs(-3))
                {
                    case 3:
                        switch (lang)
                        {
                            case Languages.Spanish:
                                return "Reanudar";
                            case Languages.Chinese:
                                return "继续";
                            case Languages.ChineseTrad:
                                return "繼續";
                            case Languages.German:
                                return "Fortsetzen";
                            case Languages.Turkish:
                                return "Sürdür";
                            case Languages.Georgian:
                                return "გაგრძელება";
                            case Languages.Russian:
                                return "Возобновить";
                            case Languages.Portuguese:
                                // Portuguese returns "Retomar" and Brazilian returns "Continuar".
                                // This is one place where the two languages need their separate
                                // cases.
                                return "Retomar";
                            case Languages.Brazilian:
                                return "Continuar";
                            case Languages.Japanese:
                                return "再生";
                            case Languages.Arabic:
                                return "استئناف";
                            case Languages.Italian:
                                return "Riprendi";
                            case Languages.Ukrainian:
                                return "Відновити";
                            case Languages.Polish:
                                return "Wznów";
                            case Languages.Danish:
                                return "Genoptag";
                            case Languages.Hungarian:
                                return "Folytatás";
                            case Languages.Dutch:
                                // Dutch uses "Doorgaan" here, while its Play and Pause entries
                                // carry access keys. Each property is looked up on its own, so
                                // labels shown together can differ in whether they have a key.
                                return "Doorgaan";
                            case Languages.Swedish:
                                return "Återuppta";
                            case Languages.Czech:
                                return "Obnovit";
                            case Languages.Norwegian:
                                return "Gjenoppta";
                            case Languages.Vietnamese:
                                return "Tiếp tục";
                            case Languages.Korean:
                                return "계속";
                            case Languages.French:
                                return "Reprendre";
                            default:
                                // Unlisted languages get the plain English "Resume" with no access
                                // key.
                                return "Resume";
                        }
                }
                // Satisfies the C# rule that a getter must return on every path, and repeats the
                // default text.
                return "Resume";

            }
        }
        /// <summary>
        /// Returns the label for showing content at its original size. Most entries mark the i,
        /// matching the English "Or&amp;iginal size" and Alt+I.
        /// </summary>
        public static string OriginalSize
        {
            get
            {
                switch (Math.Abs(-3))
                {
                    case 3:
                        switch (lang)
                        {
                            case Languages.Spanish:
                                return "Tamaño or&iginal";
                            case Languages.Chinese:
                                return "原始大小";
                            case Languages.ChineseTrad:
                                return "原始大小";
                            case Languages.German:
                                return "Or&iginalgröße";
                            case Languages.Turkish:
                                // Turkish marks the e in "G&erçek" and Czech marks the d in
                                // "Půvo&dní", so in those languages the key letter follows the
                                // translation instead of staying I.
                                return "G&erçek boyut";
                            case Languages.Georgian:
                                return "თავდაპირველი ზომა";
                            case Languages.Russian:
                                return "Исходный размер";
                            case Languages.Portuguese:
                                return "Tamanho or&iginal";
                            case Languages.Brazilian:
                                return "Tamanho or&iginal";
                            case Languages.Japanese:
                                return "元のサイズ :";
                            case Languages.Arabic:
                                return "&الحجم الاصلي";
                            case Languages.Italian:
                                return "Dimensioni or&iginali";
                            case Languages.Ukrainian:
                                return "Ориг&інальний розмір";
                            case Languages.Polish:
                                return "Oryg&inalny rozmiar";
                            case Languages.Danish:
                                return "Orig&inal størrelse";
                            case Languages.Hungarian:
                                return "Eredet&i méret";
                            case Languages.Dutch:
                                return "Or&iginele afmeting";
                            case Languages.Swedish:
                                return "Org&inal storlek";
                            case Languages.Czech:
                                return "Půvo&dní velikost";
                            case Languages.Norwegian:
                                return "Org&inal størrelse";
                            case Languages.Vietnamese:
                                return "Kích thước gốc (&I)";
                            case Languages.Korean:
                                return "원본 크기(&I)";
                            case Languages.French:
                                return "Taille or&iginale";
                            default:
                                return "Or&iginal size";
                        }
                }
                // Repeats the default so that every path of the getter returns.
                return "Or&iginal size";
            }
        }


        /// <summary>
        /// Returns a composite format string whose {0} slot takes a folder path, so the text goes
        /// through string.Format with at least one argument. For example,
        /// string.Format(Directory0DoesNotExist, @"D:\Captures") gives "Folder D:\Captures does not
        /// exist" in English. Passing no argument makes string.Format throw a FormatException,
        /// because {0} has nothing to refer to.
        /// </summary>
        public static string Directory0DoesNotExist
        {
            get
            {
                switch (Math.Abs(-3))
                {
                    case 3:
                        switch (lang)
                        {
                            case Languages.Spanish:
                                return "La carpeta {0} no existe";
                            case Languages.Chinese:
                                // The Chinese entries have no spaces around {0}, so the formatted
                                // path sits directly against the characters.
                                return "目录{0}不存在";
                            case Languages.ChineseTrad:
                                return "目錄{0}不存在";
                            case Languages.German:
                                return "Das Verzeichnis {0} existiert nicht";
                            case Languages.Turkish:
                                return "{0} dizini mevcut değil";
                            case Languages.Georgian:
                                return "საქაღალდე {0} არ არსებობს";
                            case Languages.Russian:
                                return "Папка {0} не существует";
                            case Languages.Portuguese:
                                return "O directório {0} não existe";
                            case Languages.Brazilian:
                                return "A pasta {0} não existe";
                            case Languages.Japanese:
                                return "フォルダ {0} が存在しません";
                            case Languages.Arabic:
                                // Arabic puts {0} at the start of the string. Composite formatting
                                // replaces placeholders by index, not by position, so the path
                                // still appears where the translation places it.
                                return "{0} الدليل غير موجود";
                            case Languages.Italian:
                                return "La cartella {0} non esiste";
                            case Languages.Ukrainian:
                                return "Каталог {0} не існує";
                            case Languages.Polish:
                                return "Katalog {0} nie istnieje";
                            case Languages.Danish:
                                return "Mappen {0} findes ikke";
                            case Languages.Hungarian:
                                // Hungarian writes "A(z)" before the placeholder so the article
                                // fits any path. This is text only; the code adds no grammar of
                                // its own.
                                return "A(z) {0} mappa nem létezik";
                            case Languages.Dutch:
                                return "Map {0} bestaat niet";
                            case Languages.Swedish:
                                return "Mappen {0} existerar inte";
                            case Languages.Czech:
                                return "Složka {0} neexistuje";
                            case Languages.Norwegian:
                                return "Mappen {0} eksisterer ikke";
                            case Languages.Vietnamese:
                                return "Thư mục {0} không tồn tại";
                            case Languages.Korean:
                                return "{0} 폴더가 없습니다";
                            case Languages.French:
                                return "Le répertoire {0} n'éxiste pas";
                            default:
                                // Unlisted languages get the English sentence, which still holds
                                // the {0} placeholder and needs the same single argument.
                                return "Folder {0} does not exist";
                        }
                }
                // Repeats the default so that every path of the getter returns.
                return "Folder {0} does not exist";
            }
        }


        /// <summary>
        /// Returns a full sentence for when no audio device can record sound. No entry contains
        /// braces, so the text can be shown directly, or passed through string.Format without any
        /// change.
        /// </summary>
        public static string NoAudioDeviceAvailableForRecordingSound
        {
            get
            {
                switch (Math.Abs(-3))
                {
                    case 3:
                        switch (lang)
                        {
                            case Languages.Spanish:
                                return "No hay ningún dispositivo de audio disponible para grabar sonido.";
                            case Languages.Chinese:
                                return "无声音录制所需的音频设备.";
                            case Languages.ChineseTrad:
                                return "無聲音錄制所需的音頻設備.";
                            case Languages.German:
                                return "Kein Audiogerät gefunden, um Sound aufzunehmen.";
                            case Languages.Turkish:
                                return "Ses kaydı için, ses aygıtı bulunamadı.";
                            case Languages.Georgian:
                                return "აუდიო მოწყობილობა ხმის ჩასაწერად, არ მოიძებნა.";
                            case Languages.Russian:
                                // The Russian and Arabic entries end without a period while most
                                // others end with one. The text is returned exactly as written,
                                // with nothing added.
                                return "Нет доступных аудио-устройств для записи звука";
                            case Languages.Portuguese:
                                return "Não há dispositivos audio disponíveis para gravar som.";
                            case Languages.Brazilian:
                                return "Não há dispositivos de áudio disponíveis para gravação de som.";
                            case Languages.Japanese:
                                return "録音用のオーディオデバイスがありません。";
                            case Languages.Arabic:
                                return "لا يوجد جهاز صوت متوفر لتسجيل الصوت";
                            case Languages.Italian:
                                return "Nessun dispositivo audio disponibile per la registrazione del suono.";
                            case Languages.Ukrainian:
                                return "Немає доступного аудіо-пристрою для запису звуку.";
                            case Languages.Polish:
                                return "Brak urządzenia audio do nagrywania dźwięku.";
                            case Languages.Danish:
                                // Danish uses a shorter wording than the others. Each entry is
                                // independent, so the message length varies by language.
                                return "Ingen enhed til lydoptagelse.";
                            case Languages.Hungarian:
                                return "Nincs elérhető hangeszköz a hangrögzítéshez.";
                            case Languages.Dutch:
                                return "Geen audio apparaat beschikbaar voor het opnemen van geluid.";
                            case Languages.Swedish:
                                return "Ingen ljudenhet tillgänglig för inspelning av ljud.";
                            case Languages.Czech:
                                return "Nebylo nalezeno zažízení umožňující nahrávání zvuku.";
                            case Languages.Norwegian:
                                return "Ingen lydenhet tilgjengelig for opptak av lyd.";
                            case Languages.Vietnamese:
                                return "Không có thiết bị âm thanh để thu âm.";
                            case Languages.Korean:
                                return "녹음에 사용할 수 있는 오디오 장치가 없습니다.";
                            case Languages.French:
                                return "Pas de carte son disponible pour enregistrer le son.";
                            default:
                                // Unlisted languages get the English sentence.
                                return "No audio device available for recording sound.";
                        }
                }
                // Repeats the default so that every path of the getter returns.
                return "No audio device available for recording sound.";
            }
        }

        /// <summary>
        /// Returns a format string with two slots: {0} for the folder that could not be written and
        /// {1} for the name whose working folder can be changed in the settings. It needs
        /// string.Format with two arguments; with only one, string.Format throws a FormatException
        /// on {1}. Each "\n\n" puts a blank line between the first sentence and the advice.
        /// </summary>
        public static string CantWriteToFolder0YouCanChange1WorkingFolderViaSettings
        {
            get
            {
                switch (Math.Abs(-3))
                {
                    case 3:
                        switch (lang)
                        {
                            case Languages.Spanish:
                                return "No se puede escribir en la carpeta {0}.\n\nPuede cambiar la carpeta de trabajo {1} via configuración.";
                            case Languages.Chinese:
                                return "不能在文件夹{0}中写入.\n\n您可以通过设置更改{1}中的文件夹.";
                            case Languages.ChineseTrad:
                                return "不能在文件夾{0}中寫入.\n\n您可以通過設置更改{1}中的資料夾.";
                            case Languages.German:
                                return "Kann nicht in Ordner {0} schreiben.\n\nSie können den {1}-Arbeitsordner in den Einstellungen angeben.";
                            case Languages.Turkish:
                                return "{0} klasörüne yazılamıyor.\n\n{1}'nun çalışma klasörü ayarlarını değiştirebilirsiniz.";
                            case Languages.Georgian:
                                return "ჩაწერა საქაღალდეში {0} შეუძლებელია.\n\nსამუშაო საქაღალდის შეცვლა შეგიძლიათ {1}-ს პარამეტრებში.";
                            case Languages.Russian:
                                return "Невозможно записать в папку {0}.\n\nВы можете изменить {1} рабочую папку через настройки.";
                            case Languages.Portuguese:
                                return "Não foi possível escrever na pasta {0}.\n\nPode alterar a pasta de {1} nas configurações.";
                            case Languages.Brazilian:
                                return "Não foi possível salvar na pasta {0}.\n\nVocê pode alterar a pasta de trabalho do {1} nas configurações.";
                            case Languages.Japanese:
                                return "フォルダ{0}に書き込むことができません。\n\n{1}の作業用フォルダを設定画面で変更できます。";
                            case Languages.Arabic:
                                // The Arabic text puts {1} before {0} and reverses the sentence
                                // order. Substitution is by index, so the folder path still fills
                                // {0} and the name fills {1} with no change to the caller.
                                return "يمكنك تغيير {1} في مجلد العمل عن طريق اعدادات\n\n لا يمكن الكتابة في المجلد {0}.";
                            case Languages.Italian:
                                return "Impossibile scrivere nella cartella {0}.\n\nPuoi cambiare la cartella di lavoro {1} dalle impostazioni.";
                            case Languages.Ukrainian:
                                return "Неможливо записати у теку {0}.\n\nВи можете змінити робочу теку {1} у параметрах.";
                            case Languages.Polish:
                                return "Nie można zapisać w folderze {0}.\n\nMożesz zmienić {1} folder roboczy poprzez ustawienia.";
                            case Languages.Danish:
                                return "Kan ikke skrive til mappen {0}.\n\nDu kan ændre {1}s arbejdsmappe i indstillinger.";
                            case Languages.Hungarian:
                                return "A(z) {0} mappába nem lehetséges írni.\n\nA(z) {1} munkamappáját a beállításokban változtathatod meg.";
                            case Languages.Dutch:
                                return "Kan niet in de map {0} schrijven.\n\nU kunt {1}'s werkmap wijzigen via instellingen.";
                            case Languages.Swedish:
                                return "Kan inte skriva i mapp {0}.\n\nDu kan ändra {1} arbetsmapp via inställningar.";
                            case Languages.Czech:
                                return "Nelze zapisovat do složky {0}.\n\nV nastavení můžete změnit {1} pracovní složku.";
                            case Languages.Norwegian:
                                // Norwegian, Vietnamese, Korean, French and the default add a line
                                // asking the user to check permissions and security software,
                                // separated by a single "\n". The other languages give only the
                                // two sentences, so the message length and line count depend on
                                // the language.
                                return "Kan ikke skrive til mappen {0}.\n\nKontroller autorisasjoner og sikkerhetsprogramvare.\nDu kan også endre arbeidsmappen til {1} via innstillingene.";
                            case Languages.Vietnamese:
                                return "Không thể ghi vào thư mục {0}.\n\nVui lòng kiểm tra quyền truy cập và phần mềm bảo mật.\nBạn cũng có thể thay đổi thư mục làm việc của {1} trong cài đặt.";
                            case Languages.Korean:
                                return "{0} 폴더에 쓸 수 없습니다.\n\n권한과 보안 소프트웨어를 확인하세요.\n설정에서 {1}의 작업 폴더를 변경할 수도 있습니다.";
                            case Languages.French:
                                return "Impossible d'écrire dans le répertoire {0}.\n\nVeuillez vérifier vos droits ainsi que vos logiciels de sécurités.\nVous pouvez changer le répertoire de travail de {1} via les paramètres.";
                            default:
                                // For example, string.Format(text, @"D:\Captures", "App") gives
                                // "Can't write to folder D:\Captures.", then a blank line, then
                                // "Please check your authorizations and security software.", then
                                // on the next line "You can also change App's working folder via
                                // settings."
                                return "Can't write to folder {0}.\n\nPlease check your authorizations and security software.\nYou can also change {1}'s working folder via settings.";
                        }
                }
                // Repeats the default so that every path of the getter returns, and needs the same
                // two format arguments.
                return "Can't write to folder {0}.\n\nPlease check your authorizations and security software.\nYou can also change {1}'s working folder via settings.";
            }
        }
        #region Resx 2
        /// <summary>
        /// Starts the Resx 2 region, which only groups code in the editor and has no effect at run
        /// time. Returns the caption for the advanced video settings. No entry has an ampersand, so
        /// the text carries no access key and reads as plain caption text.
        /// </summary>
        public static string AdvancedVideoSettings
        {
            get
            {
                switch (Math.Abs(-3))
                {
                    case 3:
                        switch (lang)
                        {
                            case Languages.Spanish:
                                return "Configuración avanzada de video";
                            case Languages.Chinese:
                                return "进阶影像设定";
                            case Languages.ChineseTrad:
                                return "進階影像設定";
                            case Languages.German:
                                // The German entry is one compound word, which makes it longer
                                // than the English caption. Any control that shows it has to fit
                                // the longest translation.
                                return "Erweiterte Videoeinstellungen";
                            case Languages.Turkish:
                                return "Gelişmiş video ayarları";
                            case Languages.Georgian:
                                return "ვიდეოს დამატებითი პარამეტრები";
                            case Languages.Russian:
                                return "Расширенные настройки видео";
                            case Languages.Portuguese:
                                return "Configurações de vídeo avançadas";
                            case Languages.Brazilian:
                                return "Configurações de vídeo avançadas";
                            case Languages.Japanese:
                                return "オーディオの詳細設定";
                            case Languages.Arabic:
                                return "اعدادات متقدمة للفيديو";
                            case Languages.Italian:
                                return "Impostazioni video avanzate";
                            case Languages.Ukrainian:
                                return "Додаткові відео-параметри";
                            case Languages.Polish:
                                return "Zaawansowane ustawienia wideo";
                            case Languages.Danish:
                                return "Avancerede videoindstillinger";
                            case Languages.Hungarian:
                                return "Haladó videóbeállítások";
                            case Languages.Dutch:
                                return "Uitgebreide video instellingen";
                            case Languages.Swedish:
                                // The Swedish and Norwegian entries end with a period while the
                                // others don't. The strings are returned unchanged.
                                return "Avancerade video inställningar.";
                            case Languages.Czech:
                                return "Pokročilé nastavení videa";
                            case Languages.Norwegian:
                                return "Avanserte videoinnstillinger.";
                            case Languages.Vietnamese:
                                return "Cài đặt video nâng cao";
                            case Languages.Korean:
                                return "고급 동영상 설정";
                            case Languages.French:
                                return "Fenêtre de réglages vidéo avancés";
                            default:
                                // Unlisted languages get the English caption.
                                return "Advanced video settings";
                        }
                }
                // Repeats the default so that every path of the getter returns.
                return "Advanced video settings";
            }
        }
        /// <summary>
        /// Returns the short "advanced" label. Nearly every entry starts with an ampersand, so the
        /// access key is the first letter, for example Alt+A for English.
        /// </summary>
        public static string Advanced
        {
            get
            {
                switch (Math.Abs(-3))
                {
                    case 3:
                        switch (lang)
                        {
                            case Languages.Spanish:
                                return "&Avanzado";
                            case Languages.Chinese:
                                return "高级";
                            case Languages.ChineseTrad:
                                return "高级";
                            case Languages.German:
                                // German marks the w in "Er&weitert", so its access key is W, not
                                // A.
                                return "Er&weitert";
                            case Languages.Turkish:
                                return "&Gelişmiş";
                            case Languages.Georgian:
                                return "&დამატებითი";
                            case Languages.Russian:
                                // Russian and Ukrainian mark the first Cyrillic letter, so their
                                // access key is a Cyrillic character.
                                return "&Дополнительно";
                            case Languages.Portuguese:
                                return "&Avançadas";
                            case Languages.Brazilian:
                                return "&Avançado";
                            case Languages.Japanese:
                                // Japanese marks the first kanji. Unlike the Korean "(&A)" entry,
                                // it gives no Latin key letter.
                                return "&高度な設定";
                            case Languages.Arabic:
                                return "&متقدمة";
                            case Languages.Italian:
                                return "&Avanzate";
                            case Languages.Ukrainian:
                                return "&Додатково";
                            case Languages.Polish:
                                return "&Zaawansowane";
                            case Languages.Danish:
                                return "&Avanceret";
                            case Languages.Hungarian:
                                return "&Haladó";
                            case Languages.Dutch:
                                return "&Uitgebreid";
                            case Languages.Swedish:
                                return "&Avancerade";
                            case Languages.Czech:
                                return "&Pokročilé";
                            case Languages.Norwegian:
                                return "&Avansert";
                            case Languages.Vietnamese:
                                // Vietnamese marks the a inside "Nâng c&ao", which keeps A as the
                                // key without marking the first letter.
                                return "Nâng c&ao";
                            case Languages.Korean:
                                return "고급(&A)";
                            case Languages.French:
                                return "&Avancé";
                            default:
                                // Unlisted languages get "&Advanced" with Alt+A.
                                return "&Advanced";
                        }
                }
                // Repeats the default so that every path of the getter returns.
                return "&Advanced";
            }
        }
        /// <summary>
        /// Returns the word for the exact-size resize choice. There is no Japanese case, so when
        /// lang is Japanese the default branch returns the English "Exact". No entry has an
        /// ampersand.
        /// </summary>
        public static string ResizeExact
        {
            get
            {
                switch (Math.Abs(-3))
                {
                    case 3:
                        switch (lang)
                        {
                            case Languages.Spanish:
                                return "Exacto";
                            case Languages.Chinese:
                                return "Exact软件";
                            case Languages.ChineseTrad:
                                return "Exact軟件";
                            case Languages.German:
                                return "Exakt";
                            case Languages.Turkish:
                                return "Tam";
                            case Languages.Georgian:
                                return "ამოღება";
                            case Languages.Russian:
                                // Russian uses the adverb "Точно" while Ukrainian uses the
                                // adjective "Точний". Each case is a separate literal, so the
                                // wording for related languages doesn't have to match.
                                return "Точно";
                            case Languages.Portuguese:
                                return "Exacto";
                            case Languages.Brazilian:
                                return "Exato";
                            case Languages.Arabic:
                                return "مضبوط";
                            case Languages.Italian:
                                return "Esatto";
                            case Languages.Ukrainian:
                                return "Точний";
                            case Languages.Polish:
                                return "Wymuś";
                            case Languages.Danish:
                                return "Præcis";
                            case Languages.Hungarian:
                                return "Pontos";
                            case Languages.Dutch:
                                return "Precies";
                            case Languages.Swedish:
                                return "Precis";
                            case Languages.Czech:
                                return "Přesně";
                            case Languages.Norwegian:
                                return "Nøyaktig";
                            case Languages.Vietnamese:
                                return "Chính xác";
                            case Languages.Korean:
                                // Korean gives a longer phrase than the one-word entries, so its
                                // width is larger wherever this label appears.
                                return "정확한 크기";
                            case Languages.French:
                                return "Exact";
                            default:
                                // French and the default both return "Exact", so French and any
                                // unlisted language show the same word.
                                return "Exact";
                        }
                }
                // Repeats the default so that every path of the getter returns.
                return "Exact";
            }
        }
        /// <summary>
        /// Returns the word for the maximum-size resize choice, which pairs with ResizeExact.
        /// Japanese again has no case and gets "Max". Several entries are abbreviations ending in a
        /// period, such as the Turkish, Georgian, Portuguese and Danish ones, so the same slot may
        /// show "Max", "Maks." or a full word.
        /// </summary>
        public static string ResizeMax
        {
            get
            {
                switch (Math.Abs(-3))
                {
                    case 3:
                        switch (lang)
                        {
                            case Languages.Spanish:
                                return "Maximo";
                            case Languages.Chinese:
                                return "Max";
                            case Languages.ChineseTrad:
                                return "Max";
                            case Languages.German:
                                return "Max";
                            case Languages.Turkish:
                                return "Maks.";
                            case Languages.Georgian:
                                return "მაქს.";
                            case Languages.Russian:
                                // The Russian, Ukrainian, Polish and Czech entries spell out the
                                // whole word, which makes them the longest values for this
                                // property. A control sized for "Max" has far less text to fit
                                // than in these languages.
                                return "Максимальный";
                            case Languages.Portuguese:
                                return "Máx.";
                            case Languages.Brazilian:
                                return "Máx.";
                            case Languages.Arabic:
                                return "اقصى";
                            case Languages.Italian:
                                return "Massimo";
                            case Languages.Ukrainian:
                                return "Максимальний";
                            case Languages.Polish:
                                return "Maksymalny";
                            case Languages.Danish:
                                return "Maks.";
                            case Languages.Hungarian:
                                // Hungarian returns "Maximum", a longer form than the English
                                // default, so this slot's width varies even among Latin-script
                                // languages.
                                return "Maximum";
                            case Languages.Dutch:
                                return "Max";
                            case Languages.Swedish:
                                return "Max";
                            case Languages.Czech:
                                return "Maximální";
                            case Languages.Norwegian:
                                return "Maks";
                            case Languages.Vietnamese:
                                return "Tối đa";
                            case Languages.Korean:
                                return "최대";
                            case Languages.French:
                                return "Max";
                            default:
                                // Unlisted languages get "Max", the same as the Chinese, German,
                                // Dutch, Swedish and French entries.
                                return "Max";
                        }
                }
                // Repeats the default so that every path of the getter returns.
                return "Max";
            }
        }

        #endregion
    }
}
