/*
 * Supplies user-facing text as static read-only properties in one part of a partial class: the
 * licence text, an acceptance caption, save and image-format errors, an install prompt with its
 * title, a save-before-open question, and an invalid-path message. Apart from the licence text,
 * each getter switches on the current lang value and returns the literal for the matching
 * Languages member, with English in the default branch. Nothing is cached or stored, so each read
 * reflects whatever lang holds at that moment, and a language change takes effect on the next
 * read. Several strings are composite format templates with numbered placeholders, and some mark
 * an access key with an ampersand.
 */
using System.Linq;

namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Returns one fixed English licence text and never reads lang, so every language setting
        /// gets identical text. Because it is a getter over a literal, each read returns the same
        /// string value, and there is no per-language branch to keep in step when the other
        /// properties gain a language.
        /// </summary>
        public static string LicenseAgreement
        {
            get
            {
                // The @ verbatim literal keeps the source line breaks, so the blank lines between
                // sections are part of the returned string, and the exact newline characters
                // follow the source file's line endings. Each doubled quote inside yields one
                // quote character. The ilink elements are ordinary characters here; this getter
                // does not interpret them, so whatever displays the text decides what they become.
                // Braces are absent, so passing this text through string.Format would not throw.
                return
@"Software License Agreement
VERY IMPORTANT – READ CAREFULLY:

This Screenpresso Software License Agreement (hereinafter, this « LICENSE ») is a legal agreement between you (either an individual or a single entity) and Quatetia SAS. (« Screenpresso »), for the software containing this LICENSE or products identified on the capture-app.example web site, on the disk or CD-ROM enclosed with the package which contain computer software and associated media and printed materials, and may include « on-line » or electronic documentation (the « SOFTWARE ») and for which the activation-Key(s) are either provided on the back of the enclosed CD case or obtained through Quatetia or its authorized distributor.

IT IS NECESSARY FOR YOU TO AGREE TO BE BOUND BY THE TERMS OF THIS LICENSE BEFORE YOU ARE PERMITTED TO CONTINUE TO INSTALL THE SOFTWARE. BY CLICKING THE « I ACCEPT » BUTTON, OR BY INSTALLING, COPYING, OR OTHERWISE USING THE SOFTWARE, YOU AGREE TO BE BOUND BY THE TERMS OF THIS LICENSE INCLUDING THE WARRANTY DISCLAIMERS, LIMITATIONS ON LIABILITY AND TERMINATION PROVISIONS.

If you do not agree to the terms of this LICENSE, close this window to EXIT NOW.

I. OWNERSHIP; LICENSE GRANT.
This is a license agreement and NOT an agreement for sale. Quatetia continues to own the copy of the SOFTWARE contained on the web site, disk or CD-ROM and all copies thereof. Your rights to the SOFTWARE are specified in this LICENSE, and Quatetia retains all rights not expressly granted to you in this LICENSE. Quatetia hereby grants to you, and you accept, a non-exclusive, non-transferable license to use, copy and modify the SOFTWARE only as authorized below.

II. PERMITTED USES.
This LICENSE grants you the following rights:

A. The SOFTWARE can be used for personal usage (at home) as well as for commercial usage (at work) with and without license key.
The following restriction apply for unregistered users (if no license key is found) :
Screenpresso is updated each time a new version of Screenpresso is released. This requires that Internet network must be operational: firewall and other HTTP traffic management must not be used to block updates of Screenpresso.

III. PRIVACY POLICY

Refer to <ilink autotext=""true"" id=""privacy-policy""></ilink>.

IV. PROHIBITED USES.
You may not, without the prior written permission of Quatetia:

A. Disassemble, decompile or « unlock », decode or otherwise reverse translate or engineer, or attempt in any manner to reconstruct or discover any source code or underlying algorithms of SOFTWARE provided in object code form only.

B. Use, copy, modify, or merge copies of the SOFTWARE and any accompanying documents except as permitted in this LICENSE.

C. Transfer, rent, lease, or sublicense the SOFTWARE.

D. Distribute the SOFTWARE in a run-time.

E. Distribute the SOFTWARE via a public Internet access.

V. COPYRIGHT.

All title and copyrights in and to the SOFTWARE (including but not limited to any images, photographs, animation, video, audio, music, text and « applets » incorporated into the SOFTWARE) and the accompanying printed materials are owned by Quatetia or its suppliers. The SOFTWARE is protected by France copyright laws and international treaty provisions. All rights are reserved worldwide. You must treat the SOFTWARE like any other copyrighted material, except that you may, in addition to the copies permitted in this LICENSE, make one copy of the SOFTWARE solely for backup or archival purposes. No part of the accompanying printed materials may be reproduced, transmitted, transcribed, stored in any retrieval system, or translated into any language by any means without the express prior written permission of Quatetia.

VI. TERMINATION.

This LICENSE and your right to use the SOFTWARE will terminate immediately without notice from Quatetia if you fail to comply with the terms and conditions of this LICENSE. Upon termination, you agree to destroy the SOFTWARE, including all accompanying documents and copies. This is in addition to and not in lieu of any criminal, civil or other remedies available to Quatetia.

VII. LIMITED WARRANTY.

A. Softwares are provided « AS IS », without warranty of any kind. Quatetia does not warranty that the SOFTWARE will be error-free. Quatetia DOES NOT PROVIDE ANY TECHNICAL SUPPORT.

B. Quatetia AND ITS SUPPLIERS DISCLAIM ALL OTHER WARRANTIES, EITHER EXPRESS OR IMPLIED, WHETHER ARISING BY STATUTE OR OTHERWISE IN LAW OR FROM A COURSE OF DEALING OR USAGE OR TRADE, INCLUDING, BUT NOT LIMITED TO, ANY IMPLIED WARRANTIES OF ACCURACY, COMPLETENESS, PERFORMANCE, CURRENCY, MERCHANTABILITY OR FITNESS FOR A PARTICULAR PURPOSE WITH REGARD TO THE SOFTWARE.

VIII. LIMITATION OF LIABILITIES.

THIS SOFTWARE IS PROVIDED BY THE COPYRIGHT HOLDERS AND CONTRIBUTORS « AS IS » AND ANY EXPRESS OR IMPLIED WARRANTIES, INCLUDING, BUT NOT LIMITED TO, THE IMPLIED WARRANTIES OF MERCHANTABILITY AND FITNESS FOR A PARTICULAR PURPOSE ARE DISCLAIMED. IN NO EVENT SHALL THE COPYRIGHT OWNER OR CONTRIBUTORS BE LIABLE FOR ANY DIRECT, INDIRECT, INCIDENTAL, SPECIAL, EXEMPLARY, OR CONSEQUENTIAL DAMAGES (INCLUDING, BUT NOT LIMITED TO, PROCUREMENT OF SUBSTITUTE GOODS OR SERVICES; LOSS OF USE, DATA, OR PROFITS; OR BUSINESS INTERRUPTION) HOWEVER CAUSED AND ON ANY THEORY OF LIABILITY, WHETHER IN CONTRACT, STRICT LIABILITY, OR TORT (INCLUDING NEGLIGENCE OR OTHERWISE) ARISING IN ANY WAY OUT OF THE USE OF THIS SOFTWARE, EVEN IF ADVISED OF THE POSSIBILITY OF SUCH DAMAGE.

IX. THIRD PARTIES.

Screenpresso may use third parties software distributed in binary format.
Screenpresso is NOT linked dynamically and NOT linked statically with those third parties. Screenpresso uses them in command line mode only. <ilink id=""third-parties"" >This page</ilink> contains details about used third parties and corresponding licenses and owners.

X. GOVERNING LAW

This LICENSE shall be governed by and construed in accordance with the laws of France, without giving effect to any principles of conflicts of law.

XI. JURISDICTION

The parties agree that any disputes arising out of or in connection with this LICENSE shall be submitted to the exclusive jurisdiction of the Courts of Toulouse, France. The parties hereby consent to and waive any objection to the jurisdiction and venue of such courts.";
            }
        }

        public static string IAcceptThelicense
        {
            get
            {
                // Each case returns directly, so no case falls through to the next. Any lang value
                // without its own case reaches the default and gets English. Adding a language
                // therefore means adding a case to this switch and to every switch below, or that
                // language silently shows English.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "&Acepto la licencia";
                    // The Chinese, Traditional Chinese, Russian, Japanese and Italian entries
                    // contain no ampersand, so under the mnemonic convention they define no access
                    // key.
                    case Languages.Chinese:
                        return "同意条款";
                    case Languages.ChineseTrad:
                        return "同意條款";
                    case Languages.German:
                        return "Ich &stimme den Lizenzbestimmungen zu";
                    case Languages.Turkish:
                        return "Lisansı &kabul ediyorum";
                    // Here the ampersand precedes the first letter of the Georgian word, so that
                    // letter is the access key.
                    case Languages.Georgian:
                        return "&ვეთანხმები";
                    case Languages.Russian:
                        return "Я принимаю это соглашение";
                    case Languages.Portuguese:
                        return "&Aceito a licença";
                    case Languages.Brazilian:
                        return "Eu &aceito a licença";
                    case Languages.Japanese:
                        return "同意します";
                    // The ampersand sits inside the word, after its first letter, so the second
                    // letter becomes the access key rather than the first.
                    case Languages.Arabic:
                        return "ا&وافق على اتفاقية الاستخدام";
                    case Languages.Italian:
                        return "Accetto la licenza";
                    case Languages.Ukrainian:
                        return "Я &погоджуюсь з ліцензією";
                    case Languages.Polish:
                        return "&Akceptuję postanowienia licencji";
                    case Languages.Danish:
                        return "Jeg &accepterer";
                    case Languages.Hungarian:
                        return "El&fogadom a szerződést";
                    case Languages.Dutch:
                        return "Ik &accepteer de licentie";
                    case Languages.Swedish:
                        return "&Jag accepterar licensen";
                    case Languages.Czech:
                        return "&Přijímám licenční podmínky";
                    case Languages.Norwegian:
                        return "Jeg godt&ar lisensen";
                    // Vietnamese and Korean keep the marker in a trailing "(&A)", so the access
                    // key is the Latin A even though the caption itself is not in Latin script.
                    case Languages.Vietnamese:
                        return "Tôi chấp nhận giấy phép (&A)";
                    case Languages.Korean:
                        return "사용권 계약에 동의합니다(&A)";
                    case Languages.French:
                        return "J'&accepte la licence";
                    // Reached for every lang value without a case above, which keeps the property
                    // from ever returning null.
                    default:
                        return "I &accept the license";
                }
            }
        }

        /// <summary>
        /// Plain error text with no placeholders or braces, so it can be shown as is. Passing it
        /// through string.Format would also return it unchanged rather than throw.
        /// </summary>
        public static string UnableToSaveTheFile
        {
            get
            {
                // Same shape as the other switches: one returning case per listed language and an
                // English default for the rest.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "No es posible guardar el archivo";
                    case Languages.Chinese:
                        return "无法保存文件";
                    case Languages.ChineseTrad:
                        return "無法儲存檔案";
                    case Languages.German:
                        return "Die Datei konnte nicht gespeichert werden";
                    case Languages.Turkish:
                        return "Dosya kaydedilemedi";
                    case Languages.Georgian:
                        return "ფაილის შენახვა შეუძლებელია";
                    case Languages.Russian:
                        return "Невозможно сохранить файл";
                    case Languages.Portuguese:
                        return "Impossível gravar o ficheiro";
                    case Languages.Brazilian:
                        return "Não foi possível salvar o arquivo";
                    case Languages.Japanese:
                        return "ファイルを保存できません";
                    case Languages.Arabic:
                        return "لم نتمكن من حفظ الملف";
                    case Languages.Italian:
                        return "Impossibile salvare il file";
                    case Languages.Ukrainian:
                        return "Неможливо зберегти файл";
                    case Languages.Polish:
                        return "Błąd zapisu pliku";
                    case Languages.Danish:
                        return "Kunne ikke gemme filen";
                    case Languages.Hungarian:
                        return "Fájl mentése nem lehetséges";
                    case Languages.Dutch:
                        return "Bestand opslaan is niet mogelijk";
                    case Languages.Swedish:
                        return "Det gick inte att spara filen";
                    case Languages.Czech:
                        return "Soubor se nepodařilo uložit";
                    case Languages.Norwegian:
                        return "Kan ikke lagre filen";
                    case Languages.Vietnamese:
                        return "Không thể lưu tệp";
                    case Languages.Korean:
                        return "파일을 저장할 수 없습니다";
                    case Languages.French:
                        return "Impossible de sauvegarder le fichier";
                    // Fallback for any lang value not matched above.
                    default:
                        return "Unable to save the file";
                }
            }
        }

        /// <summary>
        /// Two-argument format template. {0} fills the first line, \n breaks the line, and {1} sits
        /// inside the sentence on the second line. Formatting the default text with "shot.xyz" and
        /// "XYZ" gives "shot.xyz", a line feed, then "Could not use XYZ as image format.". Calling
        /// string.Format with only one argument throws FormatException, because index 1 has no
        /// value.
        /// </summary>
        public static string CouldNotUse1AsImageFormat
        {
            get
            {
                // Every entry keeps {0} at the start of the first line and {1} after the break, so
                // callers can pass the same two arguments whatever the language.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "{0}\nNo es posible utilizar {1} como formato de imagen.";
                    case Languages.Chinese:
                        return "{0}\n无法使用 {1} 图片格式";
                    case Languages.ChineseTrad:
                        return "{0}\n無法使用{1}圖片格式";
                    case Languages.German:
                        return "{0}\nkonnte {1} nicht als Bildformat nutzen.";
                    case Languages.Turkish:
                        return "{0}\nGörüntü biçimi olarak {1} kullanılamaz.";
                    // {1} is joined directly to a suffix by an en dash with no space, so the
                    // inserted value becomes part of that word.
                    case Languages.Georgian:
                        return "{0}\n{1}–ის სურათის ფორმატად გამოყენება შეუძლებელია";
                    case Languages.Russian:
                        return "{0}\nНевозможно использовать {1} как формат изображения.";
                    case Languages.Portuguese:
                        return "{0}\nNão pode utilizar {1} como formato da imagem.";
                    case Languages.Brazilian:
                        return "{0}\nNão pode usar {1} como formato da imagem.";
                    // The text after the break begins with a particle rather than a new sentence,
                    // so the second line reads as continuing from the value in {0}.
                    case Languages.Japanese:
                        return "{0}\nは{1}を画像形式として利用できません。";
                    case Languages.Arabic:
                        return "{0}\nلم يستطيع استخدام {1} كتنسيق للصور";
                    case Languages.Italian:
                        return "{0}\nNon si può usare {1} come formato immagine.";
                    case Languages.Ukrainian:
                        return "{0}\nНе можна використати {1} як формат зображення.";
                    case Languages.Polish:
                        return "{0}\nNie można użyć {1} jako formatu obrazu.";
                    case Languages.Danish:
                        return "{0}\nKunne ikke bruge {1} som billedformat";
                    case Languages.Hungarian:
                        return "{0}\n{1} nem használható képformátumként.";
                    case Languages.Dutch:
                        return "{0}\nNiet te gebruiken {1} als beeld formaat.";
                    case Languages.Swedish:
                        return "{0}\nKunde inte använda {1} som bildformat.";
                    case Languages.Czech:
                        return "{0}\nNelze použít {1} jako formát obrázku.";
                    case Languages.Norwegian:
                        return "{0}\nKunne ikke bruke {1} som bildeformat.";
                    case Languages.Vietnamese:
                        return "{0}\nKhông thể dùng {1} làm định dạng ảnh.";
                    case Languages.Korean:
                        return "{0}\n{1}을(를) 이미지 형식으로 사용할 수 없습니다.";
                    case Languages.French:
                        return "{0}\nImpossible d'utiliser {1} comme format d'image.";
                    // English fallback; like every entry it uses the newline escape \n, a single
                    // line-feed character rather than a carriage-return and line-feed pair.
                    default:
                        return "{0}\nCould not use {1} as image format.";
                }
            }
        }

        /// <summary>
        /// One-argument prompt template in which {0} names what must be installed. Most entries use
        /// \n\n before the final question, which leaves one empty line between the explanation and
        /// the question. Formatting the default with "Foo" gives "You need to install Foo to turn
        /// on this feature." then "This will restart the software.", an empty line, and the
        /// question.
        /// </summary>
        public static string YouNeedToInstall0ToTurnOnThisFeature
        {
            get
            {
                // Each entry uses only index {0}, so a single format argument is enough for every
                // language.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Debe instalar {0} para activar esta función.\nEsto reiniciará el programa.\n\nQuiere instalarlo ahora?";
                    case Languages.Chinese:
                        return "你必须安装{0} 才能使用此功能。\n它将重启动此软件。\n\n想要现在安装吗？";
                    case Languages.ChineseTrad:
                        return "你必須安裝 {0} 才能使用此功能.\n重新啟動軟件.\n\n你想要現在安裝嗎?";
                    // This entry uses {0} twice; string.Format replaces both with the same
                    // argument, so no second argument is needed.
                    case Languages.German:
                        return "Sie müssen {0} installieren, um diese Funktionen zu aktivieren.\nDie Software wird hierbei erneut gestartet.\n\nWollen Sie {0} jetzt installieren?";
                    case Languages.Turkish:
                        return "Bu özelliği etkinleştirmek için {0}'yu yüklemelisiniz.\nBu işlem yazılımı tekrar başlatacaktır.\n\nŞimdi yüklemek ister misiniz?";
                    case Languages.Georgian:
                        return "ამ შესაძლებლობის გამოსაყენებლად საჭიროა {0}–ს ინსტალაცია.\nმოხდება პროგრამის გადატვირთვა\n\nგსურთ, პროგრამის ინსტალაცია?";
                    case Languages.Russian:
                        return "Вы должны установить {0}, чтобы включить эту возможность.\nПри этом программа перезапустится.\n\nВы хотите установить программу сейчас?";
                    case Languages.Portuguese:
                        return "Tem de instalar {0} para activar esta funcionalidade.\nEsta acção reinicializará a aplicação.\n\nDeseja instalar agora ?";
                    case Languages.Brazilian:
                        return "Você deve instalar {0} para ativar esta função.\nIsto reiniciará o programa.\n\nDeseja instalar agora?";
                    case Languages.Japanese:
                        return "この機能を利用するには、{0}をインストールする必要があります。\nインストール後アプリケーションの再起動が必要です。\n\n今すぐインストールしますか？";
                    // Here the question comes first and the line with {0} comes last, and the
                    // breaks are surrounded by spaces. Only the order and spacing differ; the
                    // placeholder set stays the same.
                    case Languages.Arabic:
                        return "اترغب بتثبيت البرنامج الان؟ \n\n هذا الاجراء سيؤدي لاعادة تشغيل البرنامج\n تحتاج لتثبيت {0} لاستخدام هذه الخاصية";
                    case Languages.Italian:
                        return "Devi installare {0} per attivare questa dunzione.\nQuesta operazione riavvierà il programma.\n\nLo vuoi installare ora ?";
                    case Languages.Ukrainian:
                        return "Ви повинні встановити {0}, щоб увімкнути цю функцію.\nПри цьому програма перезавантажиться.\n\nЧи бажаєте Ви встановити цю програму зараз?";
                    case Languages.Polish:
                        return "Musisz zainstalować {0} aby włączyć tą funkcję.\nTo zrestartuje program.\n\nChcesz zainstalować teraz?";
                    case Languages.Danish:
                        return "Du skal installere {0} for at bruge denne funktion.\nProgrammet vil blive genstartet\n\nVil du installere nu ?";
                    case Languages.Hungarian:
                        return "Fel kell telepítened a(z) {0} a lehetőség használatához.\nEz újraindítja a szoftvert.\n\nSzeretnéd most telepíteni ?";
                    // Only one \n precedes the question here, so unlike most entries there is no
                    // empty line before it.
                    case Languages.Dutch:
                        return "U moet {0} installeren om deze mogelijkheid te kunnen gebruiken.\nDit zal de software herstarten.\nWilt u nu installeren ?";
                    // The space after \n\n makes the question line begin with a space character.
                    case Languages.Swedish:
                        return "Du måste installera {0} för att aktivera den här funktionen.\nDet här startar om programmet.\n\n Vill du installera det nu?";
                    case Languages.Czech:
                        return "Je potřeba nainstalovat {0} aby bylo možné tuto funkci zapnout.\nTímto se program restartuje.\n\nChcete provést instalaci nyní?";
                    case Languages.Norwegian:
                        return "Du må installere {0} for å slå på denne funksjonen.\nDette vil starte programvaren på nytt.\n\nVil du installere den nå ?";
                    case Languages.Vietnamese:
                        return "Bạn cần cài đặt {0} để bật tính năng này.\nPhần mềm sẽ khởi động lại.\n\nBạn có muốn cài đặt ngay không?";
                    case Languages.Korean:
                        return "이 기능을 사용하려면 {0}을(를) 설치해야 합니다.\n소프트웨어가 다시 시작됩니다.\n\n지금 설치하시겠습니까?";
                    case Languages.French:
                        return "Vous devez installer {0} pour activer cette fonctionnalité.\nCeci va redémarrer le logiciel.\n\nVoulez-vous installer maintenant ?";
                    // English fallback for every unmatched lang value; it keeps the same single
                    // {0} as the other entries.
                    default:
                        return "You need to install {0} to turn on this feature.\nThis will restart the software.\n\nWould you like to install it now ?";
                }
            }
        }

        /// <summary>
        /// Short title text with no placeholders.
        /// </summary>
        public static string InstallationRequired
        {
            get
            {
                // Switch on the same lang value, with the same cases and English default as the
                // other switches.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Instalación requerida";
                    case Languages.Chinese:
                        return "必须安装";
                    case Languages.ChineseTrad:
                        return "必須安裝";
                    case Languages.German:
                        return "Installation erforderlich";
                    case Languages.Turkish:
                        return "Yükleme gerekiyor";
                    case Languages.Georgian:
                        return "საჭიროა ინსტალაცია";
                    case Languages.Russian:
                        return "Выборочная установка";
                    case Languages.Portuguese:
                        return "Instalação necessária";
                    // Portuguese and Brazilian return identical text here, yet each keeps its own
                    // case. Without it, that language would fall through to the English default
                    // instead of sharing the other entry.
                    case Languages.Brazilian:
                        return "Instalação necessária";
                    case Languages.Japanese:
                        return "インストールが必要です";
                    case Languages.Arabic:
                        return "التثبيت مطلوب";
                    case Languages.Italian:
                        return "Installazione richiesta";
                    case Languages.Ukrainian:
                        return "Потрібне встановлення";
                    case Languages.Polish:
                        return "Instalacja wymagana";
                    case Languages.Danish:
                        return "Installation kræves";
                    case Languages.Hungarian:
                        return "Telepítés szükséges";
                    case Languages.Dutch:
                        return "Installeren vereist";
                    case Languages.Swedish:
                        return "Installation krävs";
                    case Languages.Czech:
                        return "Instalace vyžadována";
                    case Languages.Norwegian:
                        return "Installasjon kreves";
                    case Languages.Vietnamese:
                        return "Cần cài đặt";
                    case Languages.Korean:
                        return "설치 필요";
                    case Languages.French:
                        return "Installation nécessaire";
                    // Fallback reached for any lang value that has no case above.
                    default:
                        return "Install required";
                }
            }
        }

        /// <summary>
        /// Plain yes-or-no question with no placeholders. Nothing in the getter names the file, so
        /// the text stays generic for every language.
        /// </summary>
        public static string DoYouWantToUpdateTheCurrentFileBeforeOpening
        {
            get
            {
                // One returning case per listed language and an English default, as in the other
                // getters.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "¿Quiere actualizar el archivo actual antes de abrirlo?";
                    case Languages.Chinese:
                        return "打开此文件前是否要先更新？";
                    case Languages.ChineseTrad:
                        return "在開啟此檔案前是否要先更新?";
                    case Languages.German:
                        return "Wollen Sie die aktuelle Datei vor dem Öffnen aktualisieren?";
                    case Languages.Turkish:
                        return "Açmadan önce geçerli dosyayı güncellemek istiyor musunuz?";
                    case Languages.Georgian:
                        return "გსურთ, ახალი ფაილის გახსნამდე მიმდინარე ფაილის დამახსოვრება?";
                    case Languages.Russian:
                        return "Вы хотите обновить текущий файл перед его открытием?";
                    case Languages.Portuguese:
                        return "Deseja actualizar o ficheiro actual antes de abrir ?";
                    case Languages.Brazilian:
                        return "Você deseja atualizar o arquivo atual antes de abrir ?";
                    case Languages.Japanese:
                        return "現在のファイルを開く前に保存しますか？";
                    case Languages.Arabic:
                        return "هل ترغب بتحديث الملف قبل فتحه؟";
                    case Languages.Italian:
                        return "Vuoi aggiornare il file corrente prima dell'apertura ?";
                    case Languages.Ukrainian:
                        return "Чи хочете Ви оновити поточний файл перед його відкриттям?";
                    case Languages.Polish:
                        return "Chciałbyś uaktualnić bieżący plik przed otwarciem?";
                    case Languages.Danish:
                        return "Vil du opdatere filen før den åbnes ?";
                    case Languages.Hungarian:
                        return "Szeretnéd frissíteni a jelenlegi fájlt a megnyitás előtt ?";
                    case Languages.Dutch:
                        return "Wilt u het huidige bestand updaten alvorens dit te openen ?";
                    case Languages.Swedish:
                        return "Vill du uppdatera den aktuella filen innan du öppnar ?";
                    case Languages.Czech:
                        return "Chcete současný soubor aktualizovat před otevřením?";
                    case Languages.Norwegian:
                        return "Vil du oppdatere gjeldende fil før du åpner ?";
                    case Languages.Vietnamese:
                        return "Bạn có muốn cập nhật tệp hiện tại trước khi mở tệp khác không?";
                    case Languages.Korean:
                        return "다른 파일을 열기 전에 현재 파일을 업데이트하시겠습니까?";
                    case Languages.French:
                        return "Voulez-vous mettre à jour le fichier courant avant d'ouvrir ?";
                    // English fallback; the space before the question mark is part of the literal
                    // and is returned as written.
                    default:
                        return "Do you want to update the current file before opening ?";
                }
            }
        }


        /// <summary>
        /// One-argument template with the message on the first line and {0} alone on the second.
        /// Formatting the default with "a.png" gives "Invalid image file path", a line feed, then
        /// "a.png". string.Format inserts the argument text without parsing it, so braces inside a
        /// path appear literally and do not throw.
        /// </summary>
        public static string InvalidImageFilePath0
        {
            get
            {
                // Every entry keeps {0} after a single \n at the end, so the inserted path always
                // starts on its own line whatever the language.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Ruta del archivo incorrecta\n{0}";
                    case Languages.Chinese:
                        return "无效图片路径\n{0}";
                    case Languages.ChineseTrad:
                        return "無效的圖片路徑\n{0}";
                    case Languages.German:
                        return "Pfad der Bilddatei ungültig\n{0}";
                    case Languages.Turkish:
                        return "Geçersiz görüntü dosyası yolu\n{0}";
                    case Languages.Georgian:
                        return "სურათის ფაილის მისამართი არასწორია\n{0}";
                    case Languages.Russian:
                        return "Неверный путь к файлу\n{0}";
                    case Languages.Portuguese:
                        return "Caminho do ficheiro de imagem inválido\n{0}";
                    case Languages.Brazilian:
                        return "Caminho inválido do arquivo de imagem\n{0}";
                    case Languages.Japanese:
                        return "画像のファイルパスが正しくありません。\n{0}";
                    case Languages.Arabic:
                        return "مسار الصورة غير صالح\n{0}";
                    case Languages.Italian:
                        return "Percorso immagine non valido\n{0}";
                    case Languages.Ukrainian:
                        return "Хибний шлях до файла зображення\n{0}";
                    case Languages.Polish:
                        return "Błędna ścieżka obrazu\n{0}";
                    case Languages.Danish:
                        return "Ugyldig filplacering\n{0}";
                    case Languages.Hungarian:
                        return "Érvénytelen képfájl útvonal\n{0}";
                    case Languages.Dutch:
                        return "Ongeldig beeld bestandspad\n{0}";
                    case Languages.Swedish:
                        return "Ogiltig bildfilväg\n{0}";
                    case Languages.Czech:
                        return "Neplatná cesta k souboru\n{0}";
                    case Languages.Norwegian:
                        return "Ugyldig bildefilbane\n{0}";
                    case Languages.Vietnamese:
                        return "Đường dẫn tệp ảnh không hợp lệ\n{0}";
                    case Languages.Korean:
                        return "이미지 파일 경로가 올바르지 않습니다\n{0}";
                    // Like every other entry, this one ends with a line feed followed by {0}.
                    case Languages.French:
                        return "Chemin de fichier invalid\n{0}";
                    // Fallback for any lang value without its own case; it keeps the same trailing
                    // line break and placeholder as the localized entries.
                    default:
                        return "Invalid image file path\n{0}";
                }
            }
        }
    }
}
