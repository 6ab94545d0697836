/*
 * Returns user-facing message and caption text in the language selected by the static lang value.
 * Each property getter compares lang with one Languages member after another and returns the first
 * matching literal. If nothing matches, it falls through to the English text at the end. Nothing
 * is cached, so reading a property after lang changes gives text in the new language. Texts with
 * {0} are composite-format strings for the caller to fill in. Texts with & follow the Windows
 * Forms access-key convention.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Success message with two lines, joined by \n, and one placeholder. For example,
        /// String.Format(ImageAndTweetSuccessfullySentShortUrlInClipboard0, "abc") in English gives
        /// "Image and tweet successfully sent!" followed by "Short URL (in clipboard): abc" on the
        /// next line. The text only claims the URL is on the clipboard; this property does not copy
        /// it there.
        /// </summary>
        public static string ImageAndTweetSuccessfullySentShortUrlInClipboard0
        {
            get
            {
                // The checks run top to bottom and the first match returns, so the order only
                // matters if two checks could match the same lang. Each check names a different
                // Languages member. To add a language, add one more line before the final return;
                // if it is missing, that language gets the English text.
                if (lang == Languages.Spanish) return "¡Imagen y texto enviados exitosamente!\nURL corta (en el portapapeles): {0}";
                if (lang == Languages.Chinese) return "图像及文字发送成功！\n短网址（在剪贴板）: {0}";
                if (lang == Languages.ChineseTrad) return "圖片及文字發佈成功!\n縮網址(在剪貼簿): {0}";
                if (lang == Languages.German) return "Bild und Tweet erfolgreich gesendet!\nKurze URL (in der Zwischenablage): {0}";
                if (lang == Languages.Turkish) return "Görüntü ve tweet başarıyla gönderildi!\nKısa URL (panoda): {0}";
                if (lang == Languages.Georgian) return "სურათი გაიგზავნა\nმოკლე URL-ი (კოპირებულია ბუფერში) : {0}";
                if (lang == Languages.Russian) return "Изображение успешно отправлено!\nКороткий URL (в буфере обмена): {0}";
                if (lang == Languages.Portuguese) return "Imagem e tweet enviados com sucesso!\nURL (na área de transferência - clipboard): {0}";
                if (lang == Languages.Brazilian) return "Imagem e tweet enviado com sucesso!\nURL encurtada (na área de transferência): {0}";
                if (lang == Languages.Japanese) return "画像とつぶやきが正常に送信されました！\nショートURL（クリップボード内）：{0}";
                // The Arabic line keeps {0} in the same string as the other languages, so one
                // format argument still fills it. The surrounding words are written right to left.
                if (lang == Languages.Arabic) return "ارسلت صورة السقسقة بنجاح!\n رابط قصير (في الحافظة): {0}";
                if (lang == Languages.Italian) return "Immagine e tweet inviati con successo!\nURL breve (negli appunti): {0}";
                if (lang == Languages.Ukrainian) return "Зображення і текстове повідомлення вдало надіслано!\nКоротке посилання (у буфері обміну): {0}";
                if (lang == Languages.Polish) return "Obraz i tweetnięcie poprawnie wysłane!\nSkrócony odnośnik (w schowku): {0}";
                if (lang == Languages.Danish) return "Billede og tweet blev sendt\nForkortet URL (kopieret): {0}";
                if (lang == Languages.Hungarian) return "Kép és tweet sikeresen elküldve!\nRövid URL (vágólapon): {0}";
                if (lang == Languages.Dutch) return "Beeld en tweet met succes verzonden!\nKorte URL (in klembord): {0}";
                if (lang == Languages.Swedish) return "Bild och tweet skickats framgångsrikt!\nKort URL (i Urklipp): {0}";
                if (lang == Languages.Czech) return "Obrázek a tweet úspěšně odeslány!\nKrátká adresa URL (ve schránce): {0}";
                if (lang == Languages.Norwegian) return "Bilde og tweet ble sendt!\nKort URL (i utklippstavlen): {0}";
                if (lang == Languages.Vietnamese) return "Đã gửi ảnh và tweet thành công!\nURL rút gọn (trong bảng nhớ tạm): {0}";
                if (lang == Languages.Korean) return "이미지와 트윗을 보냈습니다!\n단축 URL(클립보드에 복사됨): {0}";
                if (lang == Languages.French) return "Image et texte envoyés avec succès!\nURL courte (dans le presse papier): {0}";

                // English fallback for any lang not tested above, including an English member or
                // any new enum member. It has the same single {0} placeholder as the translated
                // texts, so callers can format it the same way.
                return "Image and tweet successfully sent!\nShort URL (in clipboard): {0}";
            }
        }

        /// <summary>
        /// Short notice with no placeholders, so it can be shown as is. Passing it through
        /// String.Format is also harmless because it contains no braces.
        /// </summary>
        public static string ImageSent
        {
            get
            {
                if (lang == Languages.Spanish) return "¡Imagen enviada!";
                if (lang == Languages.Chinese) return "图像已发送！";
                if (lang == Languages.ChineseTrad) return "圖片已發佈!";
                if (lang == Languages.German) return "Bild gesendet!";
                if (lang == Languages.Turkish) return "Görüntü gönderildi!";
                if (lang == Languages.Georgian) return "სურათი გაიგზავნა!";
                if (lang == Languages.Russian) return "Изображение отправлено!";
                if (lang == Languages.Portuguese) return "Imagem enviada!";
                if (lang == Languages.Brazilian) return "Imagem enviada!";
                if (lang == Languages.Japanese) return "画像が送信されました！";
                // In the Arabic text the exclamation mark is stored first. In right-to-left
                // display it still appears at the end of the sentence.
                if (lang == Languages.Arabic) return "!ارسلت الصورة";
                if (lang == Languages.Italian) return "Immagine inviata!";
                if (lang == Languages.Ukrainian) return "Зображення надіслано!";
                if (lang == Languages.Polish) return "Obraz wysłany!";
                if (lang == Languages.Danish) return "Billede blev sendt";
                if (lang == Languages.Hungarian) return "Kép elküldve!";
                if (lang == Languages.Dutch) return "Beeld verzonden!";
                if (lang == Languages.Swedish) return "Bild skickats !";
                if (lang == Languages.Czech) return "Obrázek odeslán!";
                if (lang == Languages.Norwegian) return "Bilde sendt!";
                if (lang == Languages.Vietnamese) return "Đã gửi ảnh!";
                if (lang == Languages.Korean) return "이미지를 보냈습니다!";
                if (lang == Languages.French) return "Image envoyée!";

                return "Image sent!";
            }
        }

        /// <summary>
        /// Plain label with no format arguments. Portuguese and Brazilian get the same text through
        /// separate checks, so either can change later without affecting the other.
        /// </summary>
        public static string InvalidAccount
        {
            get
            {
                if (lang == Languages.Spanish) return "Cuenta incorrecta";
                if (lang == Languages.Chinese) return "帐号错误";
                if (lang == Languages.ChineseTrad) return "帳號錯誤";
                if (lang == Languages.German) return "Konto ungültig";
                if (lang == Languages.Turkish) return "Geçersiz hesap";
                if (lang == Languages.Georgian) return "ანგარიში არასწორია";
                if (lang == Languages.Russian) return "Неверные данные учётной записи";
                if (lang == Languages.Portuguese) return "Conta inválida";
                if (lang == Languages.Brazilian) return "Conta inválida";
                if (lang == Languages.Japanese) return "無効なアカウント";
                if (lang == Languages.Arabic) return "حساب باطل";
                if (lang == Languages.Italian) return "Utente non valido";
                if (lang == Languages.Ukrainian) return "Недійсний обліковий запис";
                if (lang == Languages.Polish) return "Niepoprawne konto";
                if (lang == Languages.Danish) return "Ugyldig konto";
                if (lang == Languages.Hungarian) return "Érvénytelen fiók";
                if (lang == Languages.Dutch) return "Ongeldig account";
                if (lang == Languages.Swedish) return "Ogiltigt konto";
                if (lang == Languages.Czech) return "Neplatný účet";
                if (lang == Languages.Norwegian) return "Ugyldig konto";
                if (lang == Languages.Vietnamese) return "Tài khoản không hợp lệ";
                if (lang == Languages.Korean) return "유효하지 않은 계정";
                if (lang == Languages.French) return "Compte invalide";

                return "Invalid account";
            }
        }


        /// <summary>
        /// Generic word, suitable as a dialog or message-box title. Because it has no placeholder,
        /// callers put any details in a separate string.
        /// </summary>
        public static string Error
        {
            get
            {
                // The Spanish text is the same as the English fallback, but it keeps its own check
                // so it is returned before the fallback is reached.
                if (lang == Languages.Spanish) return "Error";
                if (lang == Languages.Chinese) return "错误";
                if (lang == Languages.ChineseTrad) return "錯誤";
                if (lang == Languages.German) return "Fehler";
                if (lang == Languages.Turkish) return "Hata";
                if (lang == Languages.Georgian) return "შეცდომა";
                if (lang == Languages.Russian) return "Ошибка";
                if (lang == Languages.Portuguese) return "Erro";
                if (lang == Languages.Brazilian) return "Erro";
                if (lang == Languages.Japanese) return "エラー";
                if (lang == Languages.Arabic) return "خطا";
                if (lang == Languages.Italian) return "Errore";
                if (lang == Languages.Ukrainian) return "Помилка";
                if (lang == Languages.Polish) return "Błąd";
                if (lang == Languages.Danish) return "Fejl";
                if (lang == Languages.Hungarian) return "Hiba";
                if (lang == Languages.Dutch) return "Fout";
                if (lang == Languages.Swedish) return "Fel";
                if (lang == Languages.Czech) return "Chyba";
                if (lang == Languages.Norwegian) return "Feil";
                if (lang == Languages.Vietnamese) return "Lỗi";
                if (lang == Languages.Korean) return "오류";
                if (lang == Languages.French) return "Erreur";

                return "Error";
            }
        }


        /// <summary>
        /// Complete sentence with no placeholder, for when there is no detail to show.
        /// InvalidResponseFromTheServer0 is the variant that takes the server's text as {0}.
        /// </summary>
        public static string InvalidResponseFromTheServerPleaseRetryLater
        {
            get
            {
                if (lang == Languages.Spanish) return "Respuesta incorrecta del servidor. Inténtelo mas tarde.";
                if (lang == Languages.Chinese) return "服务器响应无效。请稍后再试。";
                if (lang == Languages.ChineseTrad) return "伺服器未回應. 請稍候再試.";
                if (lang == Languages.German) return "Ungültige Antwort des Servers. Bitter versuchen Sie es später noch einmal.";
                if (lang == Languages.Turkish) return "Sunucudan geçersiz yanıt alındı. Lütfen daha sonra tekrar deneyiniz.";
                if (lang == Languages.Georgian) return "სერვერიდან დაბრუნდა არასწორი მოთხოვნა, გთხოვთ, სცადოთ ხელახლა.";
                if (lang == Languages.Russian) return "Неверный ответ сервера. Пожалуйста, попробуйте повторить позже.";
                if (lang == Languages.Portuguese) return "Resposta inválida do servidor. Por favor, tente mais tarde.";
                if (lang == Languages.Brazilian) return "Resposta inválida do servidor. Por favor, tente mais tarde.";
                if (lang == Languages.Japanese) return "サーバからの応答が正しくありません。しばらく待ってからもう一度実行してください。";
                if (lang == Languages.Arabic) return "لايوجد استجابة من الخادم, الرجاء المحاولة فيما بعد";
                if (lang == Languages.Italian) return "Risposta non valida dal server. Per favore riprova più tardi.";
                if (lang == Languages.Ukrainian) return "Недійсна відповідь сервера. Будь ласка, спробуйте пізніше.";
                if (lang == Languages.Polish) return "Błąd odpowiedzi serwera. Proszę spróbować później";
                if (lang == Languages.Danish) return "Ugyldigt serversvar. Prøv igen senere";
                if (lang == Languages.Hungarian) return "Érvénytelen visszajelzés a szervertől. Kérlek próbáld meg később.";
                if (lang == Languages.Dutch) return "Fout melding van de server. Probeer het later nog eens.";
                if (lang == Languages.Swedish) return "Ogiltigt svar från servern. Försök igen senare.";
                if (lang == Languages.Czech) return "NEplatná odpověď serveru. Zkuste to později.";
                if (lang == Languages.Norwegian) return "Ugyldig svar fra serveren. Vennligst forsøk igjen senere.";
                if (lang == Languages.Vietnamese) return "Phản hồi từ máy chủ không hợp lệ. Vui lòng thử lại sau.";
                if (lang == Languages.Korean) return "서버 응답이 올바르지 않습니다. 나중에 다시 시도하세요.";
                if (lang == Languages.French) return "Réponse invalide du serveur. Veuillez réessayer plus tard.";

                return "Invalid response from the server. Please retry later.";
            }
        }

        /// <summary>
        /// Same message as the one above, but with a {0} slot after the colon for the detail text.
        /// For example, formatting with "timeout" in English gives "Invalid response from the
        /// server: timeout". Any literal brace added to one of these texts would need to be
        /// doubled, or String.Format throws a FormatException.
        /// </summary>
        public static string InvalidResponseFromTheServer0
        {
            get
            {
                if (lang == Languages.Spanish) return "Respuesta incorrecta del servidor: {0}";
                if (lang == Languages.Chinese) return "服务器响应无效: {0}";
                if (lang == Languages.ChineseTrad) return "伺服器無回應: {0}";
                if (lang == Languages.German) return "Ungültige Antwort des Servers: {0}";
                if (lang == Languages.Turkish) return "Sunucudan geçersiz yanıt alındı: {0}";
                if (lang == Languages.Georgian) return "არასწორი გამოხმაურება სერვერიდან: {0}";
                if (lang == Languages.Russian) return "Неверный ответ сервера: {0}";
                if (lang == Languages.Portuguese) return "Resposta inválida do servidor: {0}";
                if (lang == Languages.Brazilian) return "Resposta inválida do servidor: {0}";
                if (lang == Languages.Japanese) return "サーバからの応答が正しくありません：{0}";
                // The Arabic line puts {0} at the start of the stored text. After right-to-left
                // layout the detail appears at the end of the sentence.
                if (lang == Languages.Arabic) return "{0} :الرد باطل من الخادم";
                if (lang == Languages.Italian) return "Risposta non valida dal server: {0}";
                if (lang == Languages.Ukrainian) return "Недійсна відповідь сервера: {0}";
                if (lang == Languages.Polish) return "Błąd odpowiedzi serwera: {0}";
                if (lang == Languages.Danish) return "Ugyldigt serversvar: {0}";
                if (lang == Languages.Hungarian) return "Érvénytelen visszajelzés a szervertől: {0}";
                if (lang == Languages.Dutch) return "Fout melding van de server: {0}";
                if (lang == Languages.Swedish) return "Ogiltigt svar från servern: {0}";
                if (lang == Languages.Czech) return "Neplatná odpověď serveru : {0}";
                if (lang == Languages.Norwegian) return "Ugyldig svar fra serveren: {0}";
                if (lang == Languages.Vietnamese) return "Phản hồi từ máy chủ không hợp lệ: {0}";
                if (lang == Languages.Korean) return "서버 응답이 올바르지 않습니다: {0}";
                if (lang == Languages.French) return "Réponse du serveur incorrecte: {0}";

                return "Invalid response from the server: {0}";
            }
        }

        public static string DownloadAndInstallNow
        {
            get
            {
                if (lang == Languages.Spanish) return "Descargar e &instalar ahora";
                // Chinese and Korean captions add the key as a suffix, as in (&I). The words
                // contain no Latin letter, so the key is placed in parentheses after them.
                if (lang == Languages.Chinese) return "下载并安装(&I)";
                if (lang == Languages.ChineseTrad) return "下載且安裝(&I)";
                if (lang == Languages.German) return "Jetzt downloaden und &installieren";
                if (lang == Languages.Turkish) return "Şimdi indir ve &yükle";
                if (lang == Languages.Georgian) return "გადმოწერა და &დაინსტალება";
                // The Russian, Japanese and Arabic captions of this property contain no &, so with
                // them the control shows no underlined letter and has no Alt shortcut. The other
                // texts each contain one &.
                if (lang == Languages.Russian) return "Загрузить и установить сейчас";
                if (lang == Languages.Portuguese) return "Baixar e &instalar agora";
                if (lang == Languages.Brazilian) return "Baixar e &instalar agora";
                if (lang == Languages.Japanese) return "今すぐダウンロードしインストールします";
                if (lang == Languages.Arabic) return "التحميل والتثبيت الان";
                if (lang == Languages.Italian) return "Scarica e &installa adesso";
                if (lang == Languages.Ukrainian) return "Завантажити та &встановити зараз";
                if (lang == Languages.Polish) return "Ściągnij i &zainstaluj teraz";
                if (lang == Languages.Danish) return "Download og &installér";
                if (lang == Languages.Hungarian) return "Letöltés és &telepítés most";
                if (lang == Languages.Dutch) return "Nu downloaden en &installeren";
                if (lang == Languages.Swedish) return "&Ladda ner och installera nu.";
                if (lang == Languages.Czech) return "Stáhnout a na&instalovat nyní";
                if (lang == Languages.Norwegian) return "Last ned og &installer nå.";
                if (lang == Languages.Vietnamese) return "Tả&i xuống và cài đặt ngay";
                if (lang == Languages.Korean) return "지금 다운로드하여 설치(&I)";
                if (lang == Languages.French) return "Télécharger et &installer maintenant";

                return "Download and &install now";
            }
        }

        /// <summary>
        /// Caption with an access key, like DownloadAndInstallNow. The marked letter differs by
        /// language, for example the u in "&amp;update" in English and the a in "&amp;aktualizację"
        /// in Polish. If both captions are on the same form, check that their keys do not clash
        /// within that language.
        /// </summary>
        public static string DisableLiveUpdate
        {
            get
            {
                if (lang == Languages.Spanish) return "Desactivar la act&ualización automatica";
                // The Chinese, Traditional Chinese, Georgian and Japanese texts of this property
                // contain no &, so those captions have no access key. The Arabic text does mark
                // one, unlike its DownloadAndInstallNow text.
                if (lang == Languages.Chinese) return "禁用自动更新功能";
                if (lang == Languages.ChineseTrad) return "禁用自動更新功能";
                if (lang == Languages.German) return "Live-&Update deaktivieren";
                if (lang == Languages.Turkish) return "Anlık &güncellemeyi kapat";
                if (lang == Languages.Georgian) return "განახლების გათიშვა";
                if (lang == Languages.Russian) return "Отключить постоянное &обновление";
                if (lang == Languages.Portuguese) return "Desligar act&ualização automática";
                if (lang == Languages.Brazilian) return "Desativar at&ualização automática";
                if (lang == Languages.Japanese) return "自動アップデートを無効にする";
                if (lang == Languages.Arabic) return "عطل &التحديث المباشر";
                if (lang == Languages.Italian) return "Disabilita aggiornamento a&utomatico";
                if (lang == Languages.Ukrainian) return "Вимкнути „&живе“ оновлення";
                if (lang == Languages.Polish) return "Wyłącz automatyczną &aktualizację";
                if (lang == Languages.Danish) return "Deaktivér automatisk &opdatering";
                if (lang == Languages.Hungarian) return "A&utomatikus frissítés letiltása";
                if (lang == Languages.Dutch) return "Automatische &update uitschakelen";
                if (lang == Languages.Swedish) return "&Inaktivera automatisk uppdatering";
                if (lang == Languages.Czech) return "Vypnout automatický &update";
                if (lang == Languages.Norwegian) return "Deaktiver a&utomatisk oppdatering";
                // Vietnamese keeps the English key letter U in a "(&U)" suffix, as Korean does,
                // instead of underlining a letter inside the words.
                if (lang == Languages.Vietnamese) return "Tắt cập nhật tự động (&U)";
                if (lang == Languages.Korean) return "자동 업데이트 끄기(&U)";
                if (lang == Languages.French) return "Désactiver la mise à jo&ur";

                return "Disable automatic &update";
            }
        }

        /// <summary>
        /// Headline that takes one argument, used with String.Format. It is a format string rather
        /// than text joined to a name because the position of {0} depends on the language. For
        /// example, formatting with "X" gives "New version of X!" in English and "X的新版本！" in
        /// Chinese.
        /// </summary>
        public static string NewVersionOf0
        {
            get
            {
                if (lang == Languages.Spanish) return "Nueva versión de {0}!";
                // Here the placeholder comes first, before the Chinese words, which shows why
                // callers must not assume the argument goes at the end.
                if (lang == Languages.Chinese) return "{0}的新版本！";
                if (lang == Languages.ChineseTrad) return "{0}的新版本!";
                if (lang == Languages.German) return "Neue Version von {0}!";
                if (lang == Languages.Turkish) return "{0}'nun yeni sürümü !";
                if (lang == Languages.Georgian) return "{0}–ს ახალი ვერსია";
                if (lang == Languages.Russian) return "Новая версия {0}!";
                if (lang == Languages.Portuguese) return "Nova versão de {0}!";
                if (lang == Languages.Brazilian) return "Nova versão do {0}!";
                if (lang == Languages.Japanese) return "最新バージョン：{0}！";
                if (lang == Languages.Arabic) return "! {0} اصدار جديد من";
                if (lang == Languages.Italian) return "Nuova versione di {0}!";
                if (lang == Languages.Ukrainian) return "Нова версія {0}!";
                if (lang == Languages.Polish) return "Nowa wersja: {0}";
                if (lang == Languages.Danish) return "Ny {0} version";
                if (lang == Languages.Hungarian) return "A(z) {0} új verziója !";
                if (lang == Languages.Dutch) return "Nieuwe versie van {0}!";
                if (lang == Languages.Swedish) return "Ny version av {0}!";
                if (lang == Languages.Czech) return "Nová verze {0}!";
                if (lang == Languages.Norwegian) return "Ny versjon av {0}!";
                if (lang == Languages.Vietnamese) return "Phiên bản mới của {0}!";
                if (lang == Languages.Korean) return "{0}의 새 버전이 있습니다!";
                if (lang == Languages.French) return "Nouvelle version de {0} !";

                // English fallback with {0} for the argument. Every branch of this getter has
                // exactly one {0}, so formatting with one argument works for every language.
                return "New version of {0}!";
            }
        }
    }
}
