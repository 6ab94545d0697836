/*
 * Supplies user-interface text in many languages through read-only static properties, each of
 * which switches on the shared `lang` value and returns a fixed string for that language. The
 * switch runs on every read and nothing is cached, so the result always follows whatever `lang`
 * holds at that moment, and changing `lang` affects the next read with no other call. Any language
 * value without its own case falls to the default branch and gets the English text. The properties
 * share no state besides `lang` and can be read in any order.
 */
using System.Windows;

namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Label for an option about sending diagnostic data. Each variant is one plain sentence
        /// with no placeholders or markers, so callers can show it as it is.
        /// </summary>
        public static string SendDiagnosticData
        {
            // The getter has no backing field and builds nothing. Two reads with `lang` changed in
            // between return two different languages.
            get
            {
                // Every case returns at once, so no case falls through. The case labels are
                // distinct constants, so each language maps to exactly one string.
                switch (lang)
                {
                    // The order of the case labels does not change the result, because each label
                    // matches only its own value. Spanish being first has no effect.
                    case Languages.Spanish:
                        return "Enviar datos de diagnóstico para ayudar a solucionar problemas";
                    case Languages.Chinese:
                        return "发送诊断数据以帮助排查问题";
                    case Languages.ChineseTrad:
                        return "傳送診斷資料以協助排解問題";
                    case Languages.German:
                        return "Diagnosedaten senden, um bei der Problembehandlung zu helfen";
                    case Languages.Turkish:
                        return "Sorunları gidermeye yardımcı olmak için tanılama verileri gönder";
                    case Languages.Georgian:
                        return "დიაგნოსტიკური მონაცემების გაგზავნა პრობლემების მოსაგვარებლად";
                    case Languages.Russian:
                        return "Отправлять диагностические данные для устранения неполадок";
                    case Languages.Portuguese:
                        return "Enviar dados de diagnóstico para ajudar a resolver problemas";
                    // Brazilian has its own case, separate from Portuguese, and its wording
                    // differs here ("solucionar" rather than "resolver"). Both must be edited when
                    // the English text changes.
                    case Languages.Brazilian:
                        return "Enviar dados de diagnóstico para ajudar a solucionar problemas";
                    case Languages.Japanese:
                        return "問題のトラブルシューティングに役立つ診断データを送信する";
                    case Languages.Arabic:
                        return "إرسال بيانات التشخيص للمساعدة في استكشاف المشكلات وإصلاحها";
                    case Languages.Italian:
                        return "Invia dati di diagnostica per aiutare a risolvere i problemi";
                    case Languages.Ukrainian:
                        return "Надсилати діагностичні дані для усунення неполадок";
                    case Languages.Polish:
                        return "Wysyłaj dane diagnostyczne, aby pomóc w rozwiązywaniu problemów";
                    case Languages.Danish:
                        return "Send diagnosticeringsdata for at hjælpe med fejlfinding";
                    case Languages.Hungarian:
                        return "Diagnosztikai adatok küldése a hibaelhárítás segítéséhez";
                    case Languages.Dutch:
                        return "Diagnostische gegevens verzenden om problemen te helpen oplossen";
                    case Languages.Swedish:
                        return "Skicka diagnostikdata för att hjälpa till med felsökning";
                    case Languages.Czech:
                        return "Odesílat diagnostická data pro pomoc při řešení potíží";
                    case Languages.Norwegian:
                        return "Send diagnostikkdata for å hjelpe med feilsøking";
                    case Languages.Vietnamese:
                        return "Gửi dữ liệu chẩn đoán để hỗ trợ khắc phục sự cố";
                    case Languages.Korean:
                        return "문제 해결을 위한 진단 데이터 보내기";
                    case Languages.French:
                        return "Envoyer des données de diagnostic pour aider à résoudre les problèmes";
                    // Catches every language value not named above. A language added to the
                    // enumeration shows this English text until a case is written for it here and
                    // in every sibling property.
                    default:
                        return "Send diagnostic data to help troubleshoot issues";
                }
            }
        }

        /// <summary>
        /// Short label for the reset action. The longer question that asks the user to confirm the
        /// same action is in `ResetSettingsToDefaultConfirmation` below.
        /// </summary>
        public static string ResetSettingsToDefault
        {
            get
            {
                // Same shape as the other getters: one return per language and English as the
                // fallback. Adding a language means adding a case here and in every other property
                // of this class.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Restablecer la configuración predeterminada";
                    case Languages.Chinese:
                        return "将设置重置为默认值";
                    case Languages.ChineseTrad:
                        return "將設定重設為預設值";
                    case Languages.German:
                        return "Einstellungen auf Standard zurücksetzen";
                    case Languages.Turkish:
                        return "Ayarları varsayılana sıfırla";
                    case Languages.Georgian:
                        return "პარამეტრების ნაგულისხმევზე დაბრუნება";
                    case Languages.Russian:
                        return "Сбросить параметры по умолчанию";
                    // Portuguese and Brazilian differ in both verb ("Repor" versus "Redefinir")
                    // and noun ("predefinições" versus "configurações"). This is why the two need
                    // separate cases rather than sharing one string.
                    case Languages.Portuguese:
                        return "Repor as predefinições";
                    case Languages.Brazilian:
                        return "Redefinir as configurações para o padrão";
                    case Languages.Japanese:
                        return "設定を既定値にリセット";
                    case Languages.Arabic:
                        return "إعادة تعيين الإعدادات إلى الافتراضي";
                    case Languages.Italian:
                        return "Ripristina le impostazioni predefinite";
                    case Languages.Ukrainian:
                        return "Скинути параметри до стандартних";
                    case Languages.Polish:
                        return "Przywróć ustawienia domyślne";
                    case Languages.Danish:
                        return "Nulstil indstillinger til standard";
                    case Languages.Hungarian:
                        return "Beállítások visszaállítása alapértékre";
                    case Languages.Dutch:
                        return "Instellingen terugzetten naar standaard";
                    case Languages.Swedish:
                        return "Återställ standardinställningar";
                    case Languages.Czech:
                        return "Obnovit výchozí nastavení";
                    case Languages.Norwegian:
                        return "Tilbakestill innstillinger til standard";
                    case Languages.Vietnamese:
                        return "Khôi phục cài đặt mặc định";
                    case Languages.Korean:
                        return "기본 설정으로 초기화";
                    // The French text only says "reset the settings", without "to default". The
                    // translations here match meaning rather than word count.
                    case Languages.French:
                        return "Réinitialiser les paramètres";
                    default:
                        return "Reset settings to default";
                }
            }
        }

        /// <summary>
        /// Three-sentence confirmation text. It asks whether to reset all settings, says the
        /// license is kept, and says the reset is stored only when the settings are closed with OK.
        /// If that flow ever changes, the English and every translation below must be changed
        /// together.
        /// </summary>
        public static string ResetSettingsToDefaultConfirmation
        {
            get
            {
                // Each translation names the OK button the way that language would caption it, for
                // example "Aceptar" in Spanish, "确定" in Chinese and "[OK]" in Japanese. These
                // strings are therefore not literal copies of the English.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "¿Restablecer todos los valores predeterminados de la configuración? Se conserva su licencia. El restablecimiento se guarda cuando cierra la configuración con Aceptar.";
                    case Languages.Chinese:
                        return "是否将所有设置重置为默认值？你的许可证将被保留。使用“确定”关闭设置时，将保存重置。";
                    case Languages.ChineseTrad:
                        return "是否將所有設定重設為預設值？您的授權將會保留。使用 [確定] 關閉設定時，將會儲存重設。";
                    case Languages.German:
                        return "Alle Einstellungen auf ihre Standardwerte zurücksetzen? Ihre Lizenz bleibt erhalten. Das Zurücksetzen wird gespeichert, wenn Sie die Einstellungen mit OK schließen.";
                    case Languages.Turkish:
                        return "Tüm ayarlar varsayılan değerlerine sıfırlansın mı? Lisansınız korunur. Sıfırlama, ayarları Tamam ile kapattığınızda kaydedilir.";
                    case Languages.Georgian:
                        return "დაბრუნდეს ყველა პარამეტრი ნაგულისხმევ მნიშვნელობებზე? ლიცენზია შენარჩუნდება. ცვლილება შეინახება, როცა პარამეტრებს OK ღილაკით დახურავთ.";
                    case Languages.Russian:
                        return "Сбросить все параметры до значений по умолчанию? Лицензия сохранится. Сброс будет сохранен, когда вы закроете параметры кнопкой ОК.";
                    case Languages.Portuguese:
                        return "Repor todas as definições para os valores predefinidos? A sua licença é mantida. A reposição é guardada quando fechar as definições com OK.";
                    case Languages.Brazilian:
                        return "Redefinir todas as configurações para os valores padrão? Sua licença é mantida. A redefinição é salva quando você fecha as configurações com OK.";
                    case Languages.Japanese:
                        return "すべての設定を既定値にリセットしますか？ライセンスは保持されます。リセットは、[OK] で設定を閉じたときに保存されます。";
                    case Languages.Arabic:
                        return "هل تريد إعادة تعيين كل الإعدادات إلى قيمها الافتراضية؟ سيتم الاحتفاظ بترخيصك. يتم حفظ إعادة التعيين عند إغلاق الإعدادات بالزر موافق.";
                    case Languages.Italian:
                        return "Ripristinare tutte le impostazioni ai valori predefiniti? La licenza viene mantenuta. Il ripristino viene salvato quando si chiudono le impostazioni con OK.";
                    case Languages.Ukrainian:
                        return "Скинути всі параметри до стандартних значень? Ліцензію буде збережено. Скидання буде збережено, коли ви закриєте параметри кнопкою OK.";
                    case Languages.Polish:
                        return "Przywrócić wartości domyślne wszystkich ustawień? Licencja zostanie zachowana. Zmiana zostanie zapisana po zamknięciu ustawień przyciskiem OK.";
                    case Languages.Danish:
                        return "Vil du nulstille alle indstillinger til standardværdierne? Din licens bevares. Nulstillingen gemmes, når du lukker indstillingerne med OK.";
                    case Languages.Hungarian:
                        return "Visszaállítja az összes beállítást az alapértékekre? A licenc megmarad. A visszaállítás akkor lesz mentve, amikor a beállításokat az OK gombbal bezárja.";
                    case Languages.Dutch:
                        return "Alle instellingen terugzetten naar de standaardwaarden? Uw licentie blijft behouden. Het terugzetten wordt opgeslagen wanneer u de instellingen sluit met OK.";
                    case Languages.Swedish:
                        return "Vill du återställa alla inställningar till standardvärdena? Licensen behålls. Återställningen sparas när du stänger inställningarna med OK.";
                    case Languages.Czech:
                        return "Obnovit výchozí hodnoty všech nastavení? Licence zůstane zachována. Obnovení se uloží, když nastavení zavřete tlačítkem OK.";
                    case Languages.Norwegian:
                        return "Vil du tilbakestille alle innstillinger til standardverdiene? Lisensen beholdes. Tilbakestillingen lagres når du lukker innstillingene med OK.";
                    case Languages.Vietnamese:
                        return "Đặt lại tất cả cài đặt về mặc định? Giấy phép được giữ lại. Thay đổi sẽ được lưu khi bạn đóng cài đặt bằng nút OK.";
                    case Languages.Korean:
                        return "모든 설정을 기본값으로 초기화하시겠습니까? 라이선스는 유지됩니다. 확인 버튼으로 설정을 닫으면 초기화 내용이 저장됩니다.";
                    // The French text keeps a space before the question mark, as French
                    // punctuation does. The other languages here do not.
                    case Languages.French:
                        return "Réinitialiser tous les paramètres à leurs valeurs par défaut ? Votre licence est conservée. La réinitialisation est enregistrée lorsque vous fermez les paramètres avec OK.";
                    // English text, returned both for the default language and for any language
                    // value that has no case of its own above.
                    default:
                        return "Reset all settings to their default values? Your license is kept. The reset is saved when you close the settings with OK.";
                }
            }
        }
        /// <summary>
        /// Label with a mnemonic marker. Every variant below holds exactly one '&amp;', placed
        /// before the letter meant as the access key under the common Windows convention.
        /// </summary>
        public static string FileCopy
        {
            get
            {
                // The marked letter differs by language. It is C in English, Spanish, French,
                // Italian and Portuguese; k or К in German, Dutch, Turkish, Danish, Swedish,
                // Norwegian, Polish, Czech, Russian and Ukrainian; and m in Hungarian. A clash
                // with another label's key must therefore be checked language by language.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "&Copia de archivos";
                    // Both Chinese variants, Japanese, Korean and Vietnamese mark no letter inside
                    // their own text. Instead they append "(&C)", which keeps the same Latin key C
                    // as the English label.
                    case Languages.Chinese:
                        return "文件复制(&C)";
                    case Languages.ChineseTrad:
                        return "檔案複製(&C)";
                    case Languages.German:
                        return "Datei&kopie";
                    case Languages.Turkish:
                        return "Dosya &kopyalama";
                    case Languages.Georgian:
                        return "ფაილის &კოპირება";
                    case Languages.Russian:
                        return "&Копирование файлов";
                    case Languages.Portuguese:
                        return "&Cópia de ficheiros";
                    case Languages.Brazilian:
                        return "&Cópia de arquivos";
                    case Languages.Japanese:
                        return "ファイルのコピー(&C)";
                    case Languages.Arabic:
                        return "&نسخ الملفات";
                    case Languages.Italian:
                        return "&Copia di file";
                    case Languages.Ukrainian:
                        return "&Копіювання файлів";
                    case Languages.Polish:
                        return "&Kopiowanie plików";
                    case Languages.Danish:
                        return "Fil&kopiering";
                    case Languages.Hungarian:
                        return "Fájl&másolás";
                    case Languages.Dutch:
                        return "Bestands&kopie";
                    case Languages.Swedish:
                        return "Fil&kopiering";
                    case Languages.Czech:
                        return "&Kopírování souborů";
                    case Languages.Norwegian:
                        return "Fil&kopiering";
                    case Languages.Vietnamese:
                        return "Sao chép tệp (&C)";
                    case Languages.Korean:
                        return "파일 복사(&C)";
                    case Languages.French:
                        return "&Copie de fichiers";
                    // English fallback, with the marker on the c of "copy".
                    default:
                        return "File &copy";
                }
            }
        }

        /// <summary>
        /// Caption for a URL field. Every variant already ends in a colon, so callers place the URL
        /// after this text rather than adding a colon of their own. French writes "Votre URL :"
        /// with a space before the colon.
        /// </summary>
        public static string YourUrl { get
            {
                // The letters "URL" appear in Latin script in every variant, including Chinese,
                // Japanese, Korean, Arabic, Georgian and the Cyrillic languages. Only the words
                // around it are translated.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Su URL:";
                    case Languages.Chinese:
                        return "你的 URL:";
                    case Languages.ChineseTrad:
                        return "您的 URL:";
                    case Languages.German:
                        return "Ihre URL:";
                    case Languages.Turkish:
                        return "URL'niz:";
                    case Languages.Georgian:
                        return "თქვენი URL:";
                    case Languages.Russian:
                        return "Ваш URL-адрес:";
                    case Languages.Portuguese:
                        return "O seu URL:";
                    case Languages.Brazilian:
                        return "Sua URL:";
                    // The Japanese text is just "URL:", with no word for "your". The string is
                    // shorter than the English.
                    case Languages.Japanese:
                        return "URL:";
                    case Languages.Arabic:
                        return "عنوان URL الخاص بك:";
                    case Languages.Italian:
                        return "Il tuo URL:";
                    case Languages.Ukrainian:
                        return "Ваша URL-адреса:";
                    case Languages.Polish:
                        return "Twój adres URL:";
                    case Languages.Danish:
                        return "Din URL:";
                    case Languages.Hungarian:
                        return "Az Ön URL-címe:";
                    case Languages.Dutch:
                        return "Uw URL:";
                    case Languages.Swedish:
                        return "Din URL:";
                    case Languages.Czech:
                        return "Vaše adresa URL:";
                    case Languages.Norwegian:
                        return "Din URL:";
                    case Languages.Vietnamese:
                        return "URL của bạn:";
                    case Languages.Korean:
                        return "내 URL:";
                    case Languages.French:
                        return "Votre URL :";
                    default:
                        return "Your URL:";
                }
            }
        }

        /// <summary>
        /// Action text for copying a link. Unlike `FileCopy`, none of these strings holds an
        /// '&amp;' marker, so this text carries no access key.
        /// </summary>
        public static string CopyTheLink { get
            {
                // Each language uses its own word for "link", for instance "vínculo",
                // "collegamento" or "koppeling". Portuguese and Brazilian differ here ("Copiar a
                // ligação" versus "Copiar o link").
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Copiar el vínculo";
                    case Languages.Chinese:
                        return "复制链接";
                    case Languages.ChineseTrad:
                        return "複製連結";
                    case Languages.German:
                        return "Link kopieren";
                    case Languages.Turkish:
                        return "Bağlantıyı kopyala";
                    case Languages.Georgian:
                        return "ბმულის კოპირება";
                    case Languages.Russian:
                        return "Копировать ссылку";
                    case Languages.Portuguese:
                        return "Copiar a ligação";
                    case Languages.Brazilian:
                        return "Copiar o link";
                    case Languages.Japanese:
                        return "リンクをコピー";
                    case Languages.Arabic:
                        return "نسخ الارتباط";
                    case Languages.Italian:
                        return "Copia il collegamento";
                    case Languages.Ukrainian:
                        return "Копіювати посилання";
                    case Languages.Polish:
                        return "Kopiuj łącze";
                    case Languages.Danish:
                        return "Kopiér linket";
                    case Languages.Hungarian:
                        return "Hivatkozás másolása";
                    case Languages.Dutch:
                        return "De koppeling kopiëren";
                    case Languages.Swedish:
                        return "Kopiera länken";
                    case Languages.Czech:
                        return "Kopírovat odkaz";
                    case Languages.Norwegian:
                        return "Kopier koblingen";
                    case Languages.Vietnamese:
                        return "Sao chép liên kết";
                    case Languages.Korean:
                        return "링크 복사";
                    case Languages.French:
                        return "Copier le lien";
                    default:
                        return "Copy the link";
                }
            }
        }

        /// <summary>
        /// Relative-day label that starts with a capital letter in every cased language. JustNow
        /// further down does not, so this text suits the start of a line or a heading.
        /// </summary>
        public static string Today { get
            {
                switch (lang)
                {
                    // Text already shown somewhere does not change by itself when `lang` changes.
                    // Only a new read of this property returns the new language.
                    case Languages.Spanish:
                        return "Hoy";
                    case Languages.Chinese:
                        return "今天";
                    case Languages.ChineseTrad:
                        return "今天";
                    case Languages.German:
                        return "Heute";
                    case Languages.Turkish:
                        return "Bugün";
                    case Languages.Georgian:
                        return "დღეს";
                    case Languages.Russian:
                        return "Сегодня";
                    case Languages.Portuguese:
                        return "Hoje";
                    case Languages.Brazilian:
                        return "Hoje";
                    case Languages.Japanese:
                        return "今日";
                    case Languages.Arabic:
                        return "اليوم";
                    case Languages.Italian:
                        return "Oggi";
                    case Languages.Ukrainian:
                        return "Сьогодні";
                    case Languages.Polish:
                        return "Dzisiaj";
                    case Languages.Danish:
                        return "I dag";
                    case Languages.Hungarian:
                        return "Ma";
                    case Languages.Dutch:
                        return "Vandaag";
                    case Languages.Swedish:
                        return "I dag";
                    case Languages.Czech:
                        return "Dnes";
                    case Languages.Norwegian:
                        return "I dag";
                    case Languages.Vietnamese:
                        return "Hôm nay";
                    case Languages.Korean:
                        return "오늘";
                    case Languages.French:
                        return "Aujourd'hui";
                    default:
                        return "Today";
                }
            }
        }

        public static string Yesterday { get
            {
                // Yesterday and Today hold the same set of cases. A language with a case in only
                // one of them would show English next to its own language.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Ayer";
                    case Languages.Chinese:
                        return "昨天";
                    case Languages.ChineseTrad:
                        return "昨天";
                    case Languages.German:
                        return "Gestern";
                    case Languages.Turkish:
                        return "Dün";
                    case Languages.Georgian:
                        return "გუშინ";
                    case Languages.Russian:
                        return "Вчера";
                    case Languages.Portuguese:
                        return "Ontem";
                    case Languages.Brazilian:
                        return "Ontem";
                    case Languages.Japanese:
                        return "昨日";
                    case Languages.Arabic:
                        return "أمس";
                    case Languages.Italian:
                        return "Ieri";
                    case Languages.Ukrainian:
                        return "Учора";
                    case Languages.Polish:
                        return "Wczoraj";
                    case Languages.Danish:
                        return "I går";
                    case Languages.Hungarian:
                        return "Tegnap";
                    case Languages.Dutch:
                        return "Gisteren";
                    case Languages.Swedish:
                        return "I går";
                    case Languages.Czech:
                        return "Včera";
                    case Languages.Norwegian:
                        return "I går";
                    case Languages.Vietnamese:
                        return "Hôm qua";
                    case Languages.Korean:
                        return "어제";
                    case Languages.French:
                        return "Hier";
                    default:
                        return "Yesterday";
                }
            }
        }

        /// <summary>
        /// Unlike Today and Yesterday, every variant in a cased script begins with a lowercase
        /// letter, so the text fits inside a sentence. A caller that puts it at the start of a line
        /// must capitalize it itself.
        /// </summary>
        public static string JustNow { get
            {
                // The variants differ a lot in length, from "방금" in Korean to "przed chwilą" in
                // Polish. A fixed-width spot for this text has to allow for the longest one.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "ahora mismo";
                    case Languages.Chinese:
                        return "刚刚";
                    case Languages.ChineseTrad:
                        return "剛剛";
                    case Languages.German:
                        return "gerade eben";
                    case Languages.Turkish:
                        return "az önce";
                    case Languages.Georgian:
                        return "ახლახან";
                    case Languages.Russian:
                        return "только что";
                    case Languages.Portuguese:
                        return "agora mesmo";
                    case Languages.Brazilian:
                        return "agora mesmo";
                    case Languages.Japanese:
                        return "たった今";
                    case Languages.Arabic:
                        return "الآن";
                    case Languages.Italian:
                        return "adesso";
                    case Languages.Ukrainian:
                        return "щойно";
                    case Languages.Polish:
                        return "przed chwilą";
                    case Languages.Danish:
                        return "lige nu";
                    case Languages.Hungarian:
                        return "épp most";
                    case Languages.Dutch:
                        return "zojuist";
                    case Languages.Swedish:
                        return "nyss";
                    case Languages.Czech:
                        return "právě teď";
                    case Languages.Norwegian:
                        return "akkurat nå";
                    case Languages.Vietnamese:
                        return "vừa xong";
                    case Languages.Korean:
                        return "방금";
                    case Languages.French:
                        return "à l'instant";
                    default:
                        return "just now";
                }
            }
        }

        /// <summary>
        /// Message for an empty list of shared items. Some languages phrase it as a sentence
        /// addressed to the user (Russian and Ukrainian say "you have not shared anything yet"),
        /// others as a short phrase. None ends with a full stop.
        /// </summary>
        public static string NothingSharedYet { get
            {
                // Italian "Nessun elemento condiviso" drops the sense of "yet", so the wording
                // here follows each language's own usage rather than the English word for word.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Aún no se ha compartido nada";
                    case Languages.Chinese:
                        return "尚未共享任何内容";
                    case Languages.ChineseTrad:
                        return "尚未分享任何內容";
                    case Languages.German:
                        return "Noch nichts geteilt";
                    case Languages.Turkish:
                        return "Henüz hiçbir şey paylaşılmadı";
                    case Languages.Georgian:
                        return "ჯერ არაფერი გაზიარებულა";
                    case Languages.Russian:
                        return "Вы пока ничем не поделились";
                    case Languages.Portuguese:
                        return "Ainda não partilhou nada";
                    case Languages.Brazilian:
                        return "Nada compartilhado ainda";
                    case Languages.Japanese:
                        return "まだ何も共有されていません";
                    case Languages.Arabic:
                        return "لم تتم مشاركة أي شيء بعد";
                    case Languages.Italian:
                        return "Nessun elemento condiviso";
                    case Languages.Ukrainian:
                        return "Ви ще нічим не поділилися";
                    case Languages.Polish:
                        return "Nic jeszcze nie udostępniono";
                    case Languages.Danish:
                        return "Intet delt endnu";
                    case Languages.Hungarian:
                        return "Még nincs megosztott elem";
                    case Languages.Dutch:
                        return "Nog niets gedeeld";
                    case Languages.Swedish:
                        return "Inget har delats än";
                    case Languages.Czech:
                        return "Zatím nic nesdíleno";
                    case Languages.Norwegian:
                        return "Ingenting delt ennå";
                    case Languages.Vietnamese:
                        return "Chưa chia sẻ nội dung nào";
                    case Languages.Korean:
                        return "아직 공유한 항목이 없습니다";
                    case Languages.French:
                        return "Aucun partage pour le moment";
                    // English fallback, also returned for any language value with no case above.
                    default:
                        return "Nothing shared yet";
                }
            }
        }
    }
}
