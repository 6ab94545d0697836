/*
 * Supplies user-facing text in several languages through one static partial class. Each localized
 * property switches on the shared lang value and returns a fixed literal for the matching
 * Languages member, or an English literal for any value it does not list. Nothing is cached, so a
 * change to lang shows up on the next read of any property. Several strings hold .NET
 * composite-format placeholders such as {0} and {1}, which the caller fills in. LicenseAgreement
 * is the one text that ignores lang and returns the same string every time.
 */
using System.Linq;
using QuateTia.Screenpresso;

namespace QuateTia.Obrovio
{
    public static partial class Resources2
    {
        /// <summary>
        /// Expression-bodied and not localized: every language gets this one English text.
        /// Paragraphs are split with \r\n pairs, unlike the single \n used in the localized
        /// messages below. The text also holds inline &lt;ilink&gt; elements with id attributes, so
        /// it is not plain prose. Whatever displays it must either turn those elements into links
        /// or show them as raw tags.
        /// </summary>
        public static string LicenseAgreement => "Software License Agreement\r\nVERY IMPORTANT – READ CAREFULLY:\r\n\r\nThis Obrovio Software License Agreement (hereinafter, this « LICENSE ») is a legal agreement between you (either an individual or a single entity) and Quatetia SAS. (« Obrovio »), for the software containing this LICENSE or products identified on the Obrovio.com web site, on the disk or CD-ROM enclosed with the package which contain computer software and associated media and printed materials, and may include « on-line » or electronic documentation (the « SOFTWARE ») and for which the activation-Key(s) are either provided on the back of the enclosed CD case or obtained through Quatetia or its authorized distributor.\r\n\r\nIT IS NECESSARY FOR YOU TO AGREE TO BE BOUND BY THE TERMS OF THIS LICENSE BEFORE YOU ARE PERMITTED TO CONTINUE TO INSTALL THE SOFTWARE. BY CLICKING THE « I ACCEPT » BUTTON, OR BY INSTALLING, COPYING, OR OTHERWISE USING THE SOFTWARE, YOU AGREE TO BE BOUND BY THE TERMS OF THIS LICENSE INCLUDING THE WARRANTY DISCLAIMERS, LIMITATIONS ON LIABILITY AND TERMINATION PROVISIONS.\r\n\r\nIf you do not agree to the terms of this LICENSE, close this window to EXIT NOW.\r\n\r\nI. OWNERSHIP; LICENSE GRANT.\r\nThis is a license agreement and NOT an agreement for sale. Quatetia continues to own the copy of the SOFTWARE contained on the web site, disk or CD-ROM and all copies thereof. Your rights to the SOFTWARE are specified in this LICENSE, and Quatetia retains all rights not expressly granted to you in this LICENSE. Quatetia hereby grants to you, and you accept, a non-exclusive, non-transferable license to use, copy and modify the SOFTWARE only as authorized below.\r\n\r\nII. PERMITTED USES.\r\nThis LICENSE grants you the following rights:\r\n\r\nA. The SOFTWARE can be used for personal usage (at home) as well as for commercial usage (at work) with and without license key.\r\nThe following restriction apply for unregistered users (if no license key is found) :\r\nObrovio is updated each time a new version of Obrovio is released. This requires that Internet network must be operational: firewall and other HTTP traffic management must not be used to block updates of Obrovio.\r\n\r\nIII. PRIVACY POLICY\r\n\r\nRefer to <ilink autotext=\"true\" id=\"privacy-policy\"></ilink>.\r\n\r\nIV. PROHIBITED USES.\r\nYou may not, without the prior written permission of Quatetia:\r\n\r\nA. Disassemble, decompile or « unlock », decode or otherwise reverse translate or engineer, or attempt in any manner to reconstruct or discover any source code or underlying algorithms of SOFTWARE provided in object code form only.\r\n\r\nB. Use, copy, modify, or merge copies of the SOFTWARE and any accompanying documents except as permitted in this LICENSE.\r\n\r\nC. Transfer, rent, lease, or sublicense the SOFTWARE.\r\n\r\nD. Distribute the SOFTWARE in a run-time.\r\n\r\nE. Distribute the SOFTWARE via a public Internet access.\r\n\r\nV. COPYRIGHT.\r\n\r\nAll title and copyrights in and to the SOFTWARE (including but not limited to any images, photographs, animation, video, audio, music, text and « applets » incorporated into the SOFTWARE) and the accompanying printed materials are owned by Quatetia or its suppliers. The SOFTWARE is protected by France copyright laws and international treaty provisions. All rights are reserved worldwide. You must treat the SOFTWARE like any other copyrighted material, except that you may, in addition to the copies permitted in this LICENSE, make one copy of the SOFTWARE solely for backup or archival purposes. No part of the accompanying printed materials may be reproduced, transmitted, transcribed, stored in any retrieval system, or translated into any language by any means without the express prior written permission of Quatetia.\r\n\r\nVI. TERMINATION.\r\n\r\nThis LICENSE and your right to use the SOFTWARE will terminate immediately without notice from Quatetia if you fail to comply with the terms and conditions of this LICENSE. Upon termination, you agree to destroy the SOFTWARE, including all accompanying documents and copies. This is in addition to and not in lieu of any criminal, civil or other remedies available to Quatetia.\r\n\r\nVII. LIMITED WARRANTY.\r\n\r\nA. Softwares are provided « AS IS », without warranty of any kind. Quatetia does not warranty that the SOFTWARE will be error-free. Quatetia DOES NOT PROVIDE ANY TECHNICAL SUPPORT.\r\n\r\nB. Quatetia AND ITS SUPPLIERS DISCLAIM ALL OTHER WARRANTIES, EITHER EXPRESS OR IMPLIED, WHETHER ARISING BY STATUTE OR OTHERWISE IN LAW OR FROM A COURSE OF DEALING OR USAGE OR TRADE, INCLUDING, BUT NOT LIMITED TO, ANY IMPLIED WARRANTIES OF ACCURACY, COMPLETENESS, PERFORMANCE, CURRENCY, MERCHANTABILITY OR FITNESS FOR A PARTICULAR PURPOSE WITH REGARD TO THE SOFTWARE.\r\n\r\nVIII. LIMITATION OF LIABILITIES.\r\n\r\nTHIS SOFTWARE IS PROVIDED BY THE COPYRIGHT HOLDERS AND CONTRIBUTORS « AS IS » AND ANY EXPRESS OR IMPLIED WARRANTIES, INCLUDING, BUT NOT LIMITED TO, THE IMPLIED WARRANTIES OF MERCHANTABILITY AND FITNESS FOR A PARTICULAR PURPOSE ARE DISCLAIMED. IN NO EVENT SHALL THE COPYRIGHT OWNER OR CONTRIBUTORS BE LIABLE FOR ANY DIRECT, INDIRECT, INCIDENTAL, SPECIAL, EXEMPLARY, OR CONSEQUENTIAL DAMAGES (INCLUDING, BUT NOT LIMITED TO, PROCUREMENT OF SUBSTITUTE GOODS OR SERVICES; LOSS OF USE, DATA, OR PROFITS; OR BUSINESS INTERRUPTION) HOWEVER CAUSED AND ON ANY THEORY OF LIABILITY, WHETHER IN CONTRACT, STRICT LIABILITY, OR TORT (INCLUDING NEGLIGENCE OR OTHERWISE) ARISING IN ANY WAY OUT OF THE USE OF THIS SOFTWARE, EVEN IF ADVISED OF THE POSSIBILITY OF SUCH DAMAGE.\r\n\r\nIX. THIRD PARTIES.\r\n\r\nObrovio may use third parties software distributed in binary format.\r\nObrovio is NOT linked dynamically and NOT linked statically with those third parties. Obrovio uses them in command line mode only. <ilink id=\"third-parties\" >This page</ilink> contains details about used third parties and corresponding licenses and owners.\r\n\r\nX. GOVERNING LAW\r\n\r\nThis LICENSE shall be governed by and construed in accordance with the laws of France, without giving effect to any principles of conflicts of law.\r\n\r\nXI. JURISDICTION\r\n\r\nThe parties agree that any disputes arising out of or in connection with this LICENSE shall be submitted to the exclusive jurisdiction of the Courts of Toulouse, France. The parties hereby consent to and waive any objection to the jurisdiction and venue of such courts.";

        /// <summary>
        /// Label for the control that accepts the license. The getter runs its switch on every
        /// read, so it always follows the current lang. Most entries put an ampersand before one
        /// letter, following the Windows access-key convention: the ampersand is not displayed, and
        /// the letter after it becomes the keyboard shortcut. Entries with no ampersand, such as
        /// Chinese, Japanese, Russian and Italian, give the control no access key in that language.
        /// </summary>
        public static string IAcceptThelicense {
            get {
                switch (lang)
                {
                    case Languages.Chinese: return "同意条款";
                    case Languages.ChineseTrad: return "同意條款";
                    // The ampersand sits inside a word, so the access key is the s of "stimme".
                    // Moving it moves the shortcut. Removing it drops the shortcut without
                    // changing the visible text.
                    case Languages.German: return "Ich &stimme den Lizenzbestimmungen zu";
                    case Languages.Turkish: return "Lisansı &kabul ediyorum";
                    case Languages.Georgian: return "&ვეთანხმები";
                    case Languages.Russian: return "Я принимаю это соглашение";
                    case Languages.Portuguese: return "&Aceito a licença";
                    case Languages.Brazilian: return "Eu &aceito a licença";
                    case Languages.Japanese: return "同意します";
                    case Languages.French: return "J'&accepte la licence";
                    case Languages.Spanish: return "&Acepto la licencia";
                    // The ampersand can sit inside right-to-left Arabic text as well. The same
                    // rule applies: it is hidden and marks the character after it as the access
                    // key.
                    case Languages.Arabic: return "ا&وافق على اتفاقية الاستخدام";
                    case Languages.Italian: return "Accetto la licenza";
                    case Languages.Ukrainian: return "Я &погоджуюсь з ліцензією";
                    case Languages.Polish: return "&Akceptuję postanowienia licencji";
                    case Languages.Danish: return "Jeg &accepterer";
                    case Languages.Hungarian: return "El&fogadom a szerződést";
                    case Languages.Dutch: return "Ik &accepteer de licentie";
                    case Languages.Swedish: return "&Jag accepterar licensen";
                    case Languages.Czech: return "&Přijímám licenční podmínky";
                    case Languages.Norwegian: return "Jeg godt&ar lisensen";
                    // Vietnamese adds "(&A)" at the end rather than marking a letter in the
                    // sentence. The access key is then the Latin A shown in parentheses, which
                    // keeps it reachable from a Latin keyboard layout.
                    case Languages.Vietnamese: return "Tôi chấp nhận giấy phép (&A)";
                    // Korean uses the same parenthesized "(&A)" suffix, because the Hangul text
                    // has no Latin letter that could carry the access key.
                    case Languages.Korean: return "사용권 계약에 동의합니다(&A)";
                    // This default covers English and any Languages member without its own case
                    // above. A newly added language therefore gets this English label until a case
                    // is written for it.
                    default: return "I &accept the license";
                }
            }
        }

        /// <summary>
        /// Plain message with no placeholders, so callers can show it directly without formatting.
        /// As in every localized property here, the order of the cases does not matter: each
        /// Languages value matches at most one case, and only unmatched values reach the English
        /// default.
        /// </summary>
        public static string UnableToSaveTheFile {
            get {
                switch (lang)
                {
                    case Languages.Chinese: return "无法保存文件";
                    case Languages.ChineseTrad: return "無法儲存檔案";
                    case Languages.German: return "Die Datei konnte nicht gespeichert werden";
                    case Languages.Turkish: return "Dosya kaydedilemedi";
                    case Languages.Georgian: return "ფაილის შენახვა შეუძლებელია";
                    case Languages.Russian: return "Невозможно сохранить файл";
                    case Languages.Portuguese: return "Impossível gravar o ficheiro";
                    case Languages.Brazilian: return "Não foi possível salvar o arquivo";
                    case Languages.Japanese: return "ファイルを保存できません";
                    case Languages.Arabic: return "لم نتمكن من حفظ الملف";
                    case Languages.Italian: return "Impossibile salvare il file";
                    case Languages.Ukrainian: return "Неможливо зберегти файл";
                    case Languages.Polish: return "Błąd zapisu pliku";
                    case Languages.Danish: return "Kunne ikke gemme filen";
                    case Languages.Hungarian: return "Fájl mentése nem lehetséges";
                    case Languages.Dutch: return "Bestand opslaan is niet mogelijk";
                    case Languages.Swedish: return "Det gick inte att spara filen";
                    case Languages.Czech: return "Soubor se nepodařilo uložit";
                    case Languages.Norwegian: return "Kan ikke lagre filen";
                    case Languages.Vietnamese: return "Không thể lưu tệp";
                    case Languages.Korean: return "파일을 저장할 수 없습니다";
                    case Languages.French: return "Impossible de sauvegarder le fichier";
                    case Languages.Spanish: return "No es posible guardar el archivo";
                    default: return "Unable to save the file";
                }
            }
        }

        /// <summary>
        /// Composite format string with two slots: {0} is printed first, then a line break, then a
        /// sentence that contains {1}. For example, formatting the English text with "shot.xyz" and
        /// "WEBP" gives "shot.xyz" on the first line and "Could not use WEBP as image format." on
        /// the second. Because the text goes through String.Format, a literal brace added to any
        /// translation must be doubled, or formatting will throw.
        /// </summary>
        public static string CouldNotUse1AsImageFormat {
            get {
                switch (lang)
                {
                    case Languages.Chinese: return "{0}\n无法使用 {1} 图片格式";
                    case Languages.ChineseTrad: return "{0}\n無法使用{1}圖片格式";
                    case Languages.German: return "{0}\nkonnte {1} nicht als Bildformat nutzen.";
                    case Languages.Turkish: return "{0}\nGörüntü biçimi olarak {1} kullanılamaz.";
                    case Languages.Georgian: return "{0}\n{1}–ის სურათის ფორმატად გამოყენება შეუძლებელია";
                    case Languages.Russian: return "{0}\nНевозможно использовать {1} как формат изображения.";
                    case Languages.Portuguese: return "{0}\nNão pode utilizar {1} como formato da imagem.";
                    case Languages.Brazilian: return "{0}\nNão pode usar {1} como formato da imagem.";
                    // Japanese keeps {0} on the first line but starts the second line with a
                    // particle that refers back to it. The slots can sit anywhere in the sentence,
                    // which is why placeholders are used instead of concatenation. Each
                    // translation must still contain both {0} and {1}, or that argument will not
                    // appear in the message.
                    case Languages.Japanese: return "{0}\nは{1}を画像形式として利用できません。";
                    case Languages.Arabic: return "{0}\nلم يستطيع استخدام {1} كتنسيق للصور";
                    case Languages.Italian: return "{0}\nNon si può usare {1} come formato immagine.";
                    case Languages.Ukrainian: return "{0}\nНе можна використати {1} як формат зображення.";
                    case Languages.Polish: return "{0}\nNie można użyć {1} jako formatu obrazu.";
                    case Languages.Danish: return "{0}\nKunne ikke bruge {1} som billedformat";
                    case Languages.Hungarian: return "{0}\n{1} nem használható képformátumként.";
                    case Languages.Dutch: return "{0}\nNiet te gebruiken {1} als beeld formaat.";
                    case Languages.Swedish: return "{0}\nKunde inte använda {1} som bildformat.";
                    case Languages.Czech: return "{0}\nNelze použít {1} jako formát obrázku.";
                    case Languages.Norwegian: return "{0}\nKunne ikke bruke {1} som bildeformat.";
                    case Languages.Vietnamese: return "{0}\nKhông thể dùng {1} làm định dạng ảnh.";
                    // Korean writes the particle as 을(를) because the correct particle depends on
                    // the final sound of whatever {1} becomes, and that value is not known until
                    // run time.
                    case Languages.Korean: return "{0}\n{1}을(를) 이미지 형식으로 사용할 수 없습니다.";
                    case Languages.French: return "{0}\nImpossible d'utiliser {1} comme format d'image.";
                    case Languages.Spanish: return "{0}\nNo es posible utilizar {1} como formato de imagen.";
                    default: return "{0}\nCould not use {1} as image format.";
                }
            }
        }

        /// <summary>
        /// One-slot format string. {0} is the thing to install, and the text spans several lines:
        /// the requirement, a warning that the software will restart, a blank line, then a yes/no
        /// question. Formatted with "Foo", the English text ends with "Would you like to install it
        /// now ?". Callers pass a single argument, which every translation can reuse as many times
        /// as it needs.
        /// </summary>
        public static string YouNeedToInstall0ToTurnOnThisFeature {
            get {
                switch (lang)
                {
                    case Languages.Chinese: return "你必须安装{0} 才能使用此功能。\n它将重启动此软件。\n\n想要现在安装吗？";
                    case Languages.ChineseTrad: return "你必須安裝 {0} 才能使用此功能.\n重新啟動軟件.\n\n你想要現在安裝嗎?";
                    // German inserts {0} twice, once in the requirement and once in the question.
                    // Composite formatting allows the same index more than once, so the single
                    // argument fills both places.
                    case Languages.German: return "Sie müssen {0} installieren, um diese Funktionen zu aktivieren.\nDie Software wird hierbei erneut gestartet.\n\nWollen Sie {0} jetzt installieren?";
                    case Languages.Turkish: return "Bu özelliği etkinleştirmek için {0}'yu yüklemelisiniz.\nBu işlem yazılımı tekrar başlatacaktır.\n\nŞimdi yüklemek ister misiniz?";
                    case Languages.Georgian: return "ამ შესაძლებლობის გამოსაყენებლად საჭიროა {0}–ს ინსტალაცია.\nმოხდება პროგრამის გადატვირთვა\n\nგსურთ, პროგრამის ინსტალაცია?";
                    case Languages.Russian: return "Вы должны установить {0}, чтобы включить эту возможность.\nПри этом программа перезапустится.\n\nВы хотите установить программу сейчас?";
                    case Languages.Portuguese: return "Tem de instalar {0} para activar esta funcionalidade.\nEsta acção reinicializará a aplicação.\n\nDeseja instalar agora ?";
                    case Languages.Brazilian: return "Você deve instalar {0} para ativar esta função.\nIsto reiniciará o programa.\n\nDeseja instalar agora?";
                    case Languages.Japanese: return "この機能を利用するには、{0}をインストールする必要があります。\nインストール後アプリケーションの再起動が必要です。\n\n今すぐインストールしますか？";
                    // The Arabic line breaks fall in a different place from the other languages,
                    // and {0} sits at the end. Only the presence of {0} matters for formatting.
                    // The line order is part of the translation and is not checked by any code.
                    case Languages.Arabic: return "اترغب بتثبيت البرنامج الان؟ \n\n هذا الاجراء سيؤدي لاعادة تشغيل البرنامج\n تحتاج لتثبيت {0} لاستخدام هذه الخاصية";
                    case Languages.Italian: return "Devi installare {0} per attivare questa dunzione.\nQuesta operazione riavvierà il programma.\n\nLo vuoi installare ora ?";
                    case Languages.Ukrainian: return "Ви повинні встановити {0}, щоб увімкнути цю функцію.\nПри цьому програма перезавантажиться.\n\nЧи бажаєте Ви встановити цю програму зараз?";
                    case Languages.Polish: return "Musisz zainstalować {0} aby włączyć tą funkcję.\nTo zrestartuje program.\n\nChcesz zainstalować teraz?";
                    case Languages.Danish: return "Du skal installere {0} for at bruge denne funktion.\nProgrammet vil blive genstartet\n\nVil du installere nu ?";
                    case Languages.Hungarian: return "Fel kell telepítened a(z) {0} a lehetőség használatához.\nEz újraindítja a szoftvert.\n\nSzeretnéd most telepíteni ?";
                    // Dutch has a single \n before the question, where most other languages use a
                    // blank line. Line breaks come only from the literal, so spacing can differ
                    // from one language to another.
                    case Languages.Dutch: return "U moet {0} installeren om deze mogelijkheid te kunnen gebruiken.\nDit zal de software herstarten.\nWilt u nu installeren ?";
                    case Languages.Swedish: return "Du måste installera {0} för att aktivera den här funktionen.\nDet här startar om programmet.\n\n Vill du installera det nu?";
                    case Languages.Czech: return "Je potřeba nainstalovat {0} aby bylo možné tuto funkci zapnout.\nTímto se program restartuje.\n\nChcete provést instalaci nyní?";
                    case Languages.Norwegian: return "Du må installere {0} for å slå på denne funksjonen.\nDette vil starte programvaren på nytt.\n\nVil du installere den nå ?";
                    case Languages.Vietnamese: return "Bạn cần cài đặt {0} để bật tính năng này.\nPhần mềm sẽ khởi động lại.\n\nBạn có muốn cài đặt ngay không?";
                    case Languages.Korean: return "이 기능을 사용하려면 {0}을(를) 설치해야 합니다.\n소프트웨어가 다시 시작됩니다.\n\n지금 설치하시겠습니까?";
                    case Languages.French: return "Vous devez installer {0} pour activer cette fonctionnalité.\nCeci va redémarrer le logiciel.\n\nVoulez-vous installer maintenant ?";
                    case Languages.Spanish: return "Debe instalar {0} para activar esta función.\nEsto reiniciará el programa.\n\nQuiere instalarlo ahora?";
                    default: return "You need to install {0} to turn on this feature.\nThis will restart the software.\n\nWould you like to install it now ?";
                }
            }
        }

        /// <summary>
        /// Short text with no placeholders, suited to a title next to the install prompt above. As
        /// elsewhere, a Languages member without its own case gets the English default, "Install
        /// required".
        /// </summary>
        public static string InstallationRequired {
            get {
                switch (lang)
                {
                    case Languages.Chinese: return "必须安装";
                    case Languages.ChineseTrad: return "必須安裝";
                    case Languages.German: return "Installation erforderlich";
                    case Languages.Turkish: return "Yükleme gerekiyor";
                    case Languages.Georgian: return "საჭიროა ინსტალაცია";
                    case Languages.Russian: return "Выборочная установка";
                    case Languages.Portuguese: return "Instalação necessária";
                    case Languages.Brazilian: return "Instalação necessária";
                    case Languages.Japanese: return "インストールが必要です";
                    case Languages.Arabic: return "التثبيت مطلوب";
                    case Languages.Italian: return "Installazione richiesta";
                    case Languages.Ukrainian: return "Потрібне встановлення";
                    case Languages.Polish: return "Instalacja wymagana";
                    case Languages.Danish: return "Installation kræves";
                    case Languages.Hungarian: return "Telepítés szükséges";
                    case Languages.Dutch: return "Installeren vereist";
                    case Languages.Swedish: return "Installation krävs";
                    case Languages.Czech: return "Instalace vyžadována";
                    case Languages.Norwegian: return "Installasjon kreves";
                    case Languages.Vietnamese: return "Cần cài đặt";
                    case Languages.Korean: return "설치 필요";
                    case Languages.French: return "Installation nécessaire";
                    case Languages.Spanish: return "Instalación requerida";
                    default: return "Install required";
                }
            }
        }

        /// <summary>
        /// Yes/no question with no placeholders, asked before another file is opened while one is
        /// already open. The text only asks the question: which answer it offers and what happens
        /// after the reply are up to the caller.
        /// </summary>
        public static string DoYouWantToUpdateTheCurrentFileBeforeOpening {
            get {
                switch (lang)
                {
                    case Languages.Chinese: return "打开此文件前是否要先更新？";
                    case Languages.ChineseTrad: return "在開啟此檔案前是否要先更新?";
                    case Languages.German: return "Wollen Sie die aktuelle Datei vor dem Öffnen aktualisieren?";
                    case Languages.Turkish: return "Açmadan önce geçerli dosyayı güncellemek istiyor musunuz?";
                    // The Georgian, Japanese, Vietnamese and Korean entries word the question in
                    // terms of keeping or saving the current file before another is opened. No
                    // code ties the wording of a translation to the English text.
                    case Languages.Georgian: return "გსურთ, ახალი ფაილის გახსნამდე მიმდინარე ფაილის დამახსოვრება?";
                    case Languages.Russian: return "Вы хотите обновить текущий файл перед его открытием?";
                    case Languages.Portuguese: return "Deseja actualizar o ficheiro actual antes de abrir ?";
                    case Languages.Brazilian: return "Você deseja atualizar o arquivo atual antes de abrir ?";
                    case Languages.Japanese: return "現在のファイルを開く前に保存しますか？";
                    case Languages.Arabic: return "هل ترغب بتحديث الملف قبل فتحه؟";
                    case Languages.Italian: return "Vuoi aggiornare il file corrente prima dell'apertura ?";
                    case Languages.Ukrainian: return "Чи хочете Ви оновити поточний файл перед його відкриттям?";
                    case Languages.Polish: return "Chciałbyś uaktualnić bieżący plik przed otwarciem?";
                    case Languages.Danish: return "Vil du opdatere filen før den åbnes ?";
                    case Languages.Hungarian: return "Szeretnéd frissíteni a jelenlegi fájlt a megnyitás előtt ?";
                    case Languages.Dutch: return "Wilt u het huidige bestand updaten alvorens dit te openen ?";
                    case Languages.Swedish: return "Vill du uppdatera den aktuella filen innan du öppnar ?";
                    case Languages.Czech: return "Chcete současný soubor aktualizovat před otevřením?";
                    case Languages.Norwegian: return "Vil du oppdatere gjeldende fil før du åpner ?";
                    case Languages.Vietnamese: return "Bạn có muốn cập nhật tệp hiện tại trước khi mở tệp khác không?";
                    case Languages.Korean: return "다른 파일을 열기 전에 현재 파일을 업데이트하시겠습니까?";
                    case Languages.French: return "Voulez-vous mettre à jour le fichier courant avant d'ouvrir ?";
                    case Languages.Spanish: return "¿Quiere actualizar el archivo actual antes de abrirlo?";
                    default: return "Do you want to update the current file before opening ?";
                }
            }
        }

        /// <summary>
        /// Format string whose single slot {0} goes on the line below the message. For example,
        /// formatting the English text with "C:\\img\\a.png" gives "Invalid image file path" on one
        /// line and the path on the next. A path that contains braces is safe as an argument,
        /// because only the format string is parsed for placeholders, not the arguments.
        /// </summary>
        public static string InvalidImageFilePath0 {
            get {
                switch (lang)
                {
                    case Languages.Chinese: return "无效图片路径\n{0}";
                    case Languages.ChineseTrad: return "無效的圖片路徑\n{0}";
                    case Languages.German: return "Pfad der Bilddatei ungültig\n{0}";
                    case Languages.Turkish: return "Geçersiz görüntü dosyası yolu\n{0}";
                    case Languages.Georgian: return "სურათის ფაილის მისამართი არასწორია\n{0}";
                    case Languages.Russian: return "Неверный путь к файлу\n{0}";
                    case Languages.Portuguese: return "Caminho do ficheiro de imagem inválido\n{0}";
                    case Languages.Brazilian: return "Caminho inválido do arquivo de imagem\n{0}";
                    case Languages.Japanese: return "画像のファイルパスが正しくありません。\n{0}";
                    case Languages.Arabic: return "مسار الصورة غير صالح\n{0}";
                    case Languages.Italian: return "Percorso immagine non valido\n{0}";
                    case Languages.Ukrainian: return "Хибний шлях до файла зображення\n{0}";
                    case Languages.Polish: return "Błędna ścieżka obrazu\n{0}";
                    case Languages.Danish: return "Ugyldig filplacering\n{0}";
                    case Languages.Hungarian: return "Érvénytelen képfájl útvonal\n{0}";
                    case Languages.Dutch: return "Ongeldig beeld bestandspad\n{0}";
                    case Languages.Swedish: return "Ogiltig bildfilväg\n{0}";
                    case Languages.Czech: return "Neplatná cesta k souboru\n{0}";
                    case Languages.Norwegian: return "Ugyldig bildefilbane\n{0}";
                    case Languages.Vietnamese: return "Đường dẫn tệp ảnh không hợp lệ\n{0}";
                    case Languages.Korean: return "이미지 파일 경로가 올바르지 않습니다\n{0}";
                    case Languages.French: return "Chemin de fichier invalid\n{0}";
                    case Languages.Spanish: return "Ruta del archivo incorrecta\n{0}";
                    // English fallback for this message. As in every property here, changing the
                    // English wording does not update the translations, because each language's
                    // text is a separate literal.
                    default: return "Invalid image file path\n{0}";
                }
            }
        }

    }
}
