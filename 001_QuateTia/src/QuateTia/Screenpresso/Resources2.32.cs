/*
 * Supplies interface texts in the language the user has chosen. Each static read-only property
 * switches on lang at the moment it is read and returns a string literal for that language.
 * Nothing is cached, so a change of lang shows up on the next read. A control that already holds a
 * text keeps it until the property is read and assigned again. Any value without its own case,
 * English included, falls to the default branch and gets the English text. Ampersands are kept as
 * written, so Windows Forms can turn them into access keys once a string becomes a control's text.
 */
namespace QuateTia.Screenpresso
{
  public static partial class Resources2
  {
    /// <summary>
    /// Menu command text. In each language the character after the ampersand becomes the access
    /// key. The English default gives R from "&amp;recording", and the German text also gives R,
    /// from the r in "konfigu&amp;rieren".
    /// </summary>
    public static string ConfigureSoundRecording
    {
      get
      {
        // lang is read again on every access. With lang set to Danish, this returns "Indstil
        // lydo&ptagelse...", whose access key is p.
        switch (lang)
        {
          case Languages.Spanish:
            return "Configurar la g&rabación de sonido...";
          case Languages.Chinese:
            return "声音设置和录音...";
          case Languages.ChineseTrad:
            return "聲音設定和錄音...";
          case Languages.German:
            return "Audioaufnahme konfigu&rieren...";
          case Languages.Turkish:
            return "Ses &kaydı ayarlaması...";
          case Languages.Georgian:
            return "ხმის ჩაწერის გამ&ართვა...";
          case Languages.Russian:
            return "Настройка &записи звука...";
          case Languages.Portuguese:
            return "Configurar som da gravação";
          case Languages.Brazilian:
            return "Configura&r gravação de áudio...";
          case Languages.Japanese:
            return "録音設定...";
          case Languages.Arabic:
            return "تكوين الصوت والتسجيل...";
          case Languages.Italian:
            return "Configura &registrazione suoni...";
          case Languages.Ukrainian:
            return "Налаштування &запису звуку...";
          case Languages.Polish:
            return "Konfiguruj &nagrywanie dźwięku...";
          case Languages.Danish:
            return "Indstil lydo&ptagelse...";
          case Languages.Hungarian:
            return "Hangr&ögzítés beállítása...";
          case Languages.Dutch:
            return "&Geluidsopname instellen...";
          case Languages.Swedish:
            return "Konfigurera ljud och inspelning ...";
          case Languages.Czech:
            return "Nastavit nah&rávání zvuku...";
          case Languages.Norwegian:
            return "Konfigu&rer lyd og opptak...";
          // The Vietnamese and Korean texts put the key in parentheses as (&R) instead of marking
          // a letter inside a word, which keeps R, the same access key the English default uses.
          case Languages.Vietnamese:
            return "Cấu hình thu âm (&R)...";
          case Languages.Korean:
            return "녹음 구성(&R)...";
          case Languages.French:
            return "Configure&r le son...";
          // Reached for English and for every Languages value with no case above, including a
          // language added later. Such a language gets this English text until it has its own
          // case.
          default:
            return "Configure sound &recording...";
        }
      }
    }

    /// <summary>
    /// Name of the Control key as shown to the user. Every branch returns "Ctrl" except German, so
    /// the result only ever takes one of two values.
    /// </summary>
    public static string Ctrl
    {
      get
      {
        switch (lang)
        {
          case Languages.Spanish:
            return "Ctrl";
          case Languages.Chinese:
            return "Ctrl";
          case Languages.ChineseTrad:
            return "Ctrl";
          // With lang set to German a read returns "Strg". With lang set to French, or to any
          // value without a case, it returns "Ctrl".
          case Languages.German:
            return "Strg";
          case Languages.Turkish:
            return "Ctrl";
          case Languages.Georgian:
            return "Ctrl";
          case Languages.Russian:
            return "Ctrl";
          case Languages.Portuguese:
            return "Ctrl";
          case Languages.Brazilian:
            return "Ctrl";
          case Languages.Japanese:
            return "Ctrl";
          case Languages.Arabic:
            return "Ctrl";
          case Languages.Italian:
            return "Ctrl";
          case Languages.Ukrainian:
            return "Ctrl";
          case Languages.Polish:
            return "Ctrl";
          case Languages.Danish:
            return "Ctrl";
          case Languages.Hungarian:
            return "Ctrl";
          case Languages.Dutch:
            return "Ctrl";
          case Languages.Swedish:
            return "Ctrl";
          case Languages.Czech:
            return "Ctrl";
          case Languages.Norwegian:
            return "Ctrl";
          case Languages.Vietnamese:
            return "Ctrl";
          case Languages.Korean:
            return "Ctrl";
          case Languages.French:
            return "Ctrl";
          default:
            return "Ctrl";
        }
      }
    }

    /// <summary>
    /// Message text rather than a control label. None of its translations contains an ampersand, so
    /// wherever it is shown it prints exactly as written.
    /// </summary>
    public static string CannotUploadBothImagesAndVideosAtTheSameTime
    {
      get
      {
        // With lang set to Brazilian the result is the Brazilian line, not the Portuguese one. The
        // two are separate Languages values, each with its own case.
        switch (lang)
        {
          case Languages.Spanish:
            return "No puede subir imágenes y videos al mismo tiempo.";
          case Languages.Chinese:
            return "不能同时上传图像和视频文件.";
          case Languages.ChineseTrad:
            return "不能同時上傳圖像和視頻檔案.";
          case Languages.German:
            return "Bilder und Videos können nicht zeitgleich hochgeladen werden.";
          case Languages.Turkish:
            return "Görüntü ve video; her ikisi aynı anda karşıya yüklenemez.";
          case Languages.Georgian:
            return "ვიდეოს და სურათის ერთდროულად ატვირთვა შეუძლებელია.";
          case Languages.Russian:
            return "Невозможно загрузить и изображения и видео одновременно.";
          case Languages.Portuguese:
            return "Não pode carregar ambas as imagens e vídeos ao mesmo tempo.";
          case Languages.Brazilian:
            return "Não é possível enviar simultaneamente vídeos e imagens.";
          case Languages.Japanese:
            return "画像と動画を同時にアップロードできません";
          case Languages.Arabic:
            return "لا يمكن تحميل كل من الصور ومقاطع الفيديو في نفس الوقت";
          case Languages.Italian:
            return "Impossibile caricare immagini e video allo stesso tempo.";
          case Languages.Ukrainian:
            return "Неможливо вивантажувати зображення та відео одночасно.";
          case Languages.Polish:
            return "Nie można przesyłać jednocześnie obrazów i filmów.";
          case Languages.Danish:
            return "Videoer og billeder kan ikke uploades samtidigt.";
          case Languages.Hungarian:
            return "Nem tölthető fel kép és videó egyidőben.";
          case Languages.Dutch:
            return "Uploaden van beelden en video's tegelijkertijd gaat niet.";
          case Languages.Swedish:
            return "Kan inte ladda upp både bilder och videoklipp samtidigt.";
          case Languages.Czech:
            return "Nelze zároveň použít obrázky i videa.";
          case Languages.Norwegian:
            return "Kan ikke laste opp både bilder og videoer samtidig.";
          case Languages.Vietnamese:
            return "Không thể tải ảnh và video lên cùng lúc.";
          case Languages.Korean:
            return "이미지와 동영상을 동시에 업로드할 수 없습니다.";
          case Languages.French:
            return "Vous ne pouvez pas envoyer des images et des vidéos en même temps.";
          // English text for any language without a case, in the same sentence form as the
          // translations.
          default:
            return "Cannot upload both images and videos at the same time.";
        }
      }
    }

    /// <summary>
    /// Plain heading text with no access key in any language. The Chinese and Traditional Chinese
    /// cases differ only in script.
    /// </summary>
    public static string History
    {
      get
      {
        // The Portuguese and Brazilian cases return the same "Histórico". Each still needs its own
        // case, because leaving one out would send that language to the English default instead.
        switch (lang)
        {
          case Languages.Spanish:
            return "Historial";
          case Languages.Chinese:
            return "记录";
          case Languages.ChineseTrad:
            return "記錄";
          case Languages.German:
            return "Verlauf";
          case Languages.Turkish:
            return "Geçmiş";
          case Languages.Georgian:
            return "ისტორია";
          case Languages.Russian:
            return "История";
          case Languages.Portuguese:
            return "Histórico";
          case Languages.Brazilian:
            return "Histórico";
          case Languages.Japanese:
            return "履歴";
          case Languages.Arabic:
            return "التاريخ";
          case Languages.Italian:
            return "Storico";
          case Languages.Ukrainian:
            return "Історія";
          case Languages.Polish:
            return "Historia";
          case Languages.Danish:
            return "Historik";
          case Languages.Hungarian:
            return "Előzmény";
          case Languages.Dutch:
            return "Historie";
          case Languages.Swedish:
            return "Historik";
          case Languages.Czech:
            return "Historie";
          case Languages.Norwegian:
            return "Historikk";
          case Languages.Vietnamese:
            return "Lịch sử";
          case Languages.Korean:
            return "기록";
          case Languages.French:
            return "Historique";
          default:
            return "History";
        }
      }
    }

    /// <summary>
    /// Command text whose English access key is t, from "Rese&amp;t". Each language marks its own
    /// letter, such as ч in the Russian "О&amp;чистить".
    /// </summary>
    public static string ResetHistory
    {
      get
      {
        switch (lang)
        {
          case Languages.Spanish:
            return "Lim&piar el historial";
          case Languages.Chinese:
            return "重置历史记录";
          case Languages.ChineseTrad:
            return "重置歷史記錄";
          case Languages.German:
            return "Verlauf zurückse&tzen";
          case Languages.Turkish:
            return "Geçmişi &sıfırla";
          case Languages.Georgian:
            return "ისტორიის გ&ანულება";
          case Languages.Russian:
            return "О&чистить историю";
          case Languages.Portuguese:
            return "Restaurar histórico";
          case Languages.Brazilian:
            return "Limpar His&tórico";
          case Languages.Japanese:
            return "履歴のクリア";
          case Languages.Arabic:
            return "اعاد&ة التاريخ";
          case Languages.Italian:
            return "Reimpos&ta lo storico";
          case Languages.Ukrainian:
            return "&Скинути історію";
          case Languages.Polish:
            return "Zrese&tuj historię";
          case Languages.Danish:
            return "Nuls&til historik";
          case Languages.Hungarian:
            return "El&őzmény törlése";
          case Languages.Dutch:
            return "Rese&t historie";
          case Languages.Swedish:
            return "&Återställ historik";
          case Languages.Czech:
            return "Vymaza&t historii";
          case Languages.Norwegian:
            return "&Tilbakestill historikk";
          case Languages.Vietnamese:
            return "Xóa lịch sử (&T)";
          // As with the sound-recording command, the Vietnamese and Korean lines add (&T) so their
          // key matches the English T.
          case Languages.Korean:
            return "기록 초기화(&T)";
          case Languages.French:
            return "Effacer l'his&torique";
          // English fallback, used whenever lang has no matching case.
          default:
            return "Rese&t history";
        }
      }
    }

    /// <summary>
    /// Single-word label, shorter than ResetHistory. No language marks an ampersand in it, so a
    /// control showing it gets no access key from the text.
    /// </summary>
    public static string Reset
    {
      get
      {
        switch (lang)
        {
          case Languages.Spanish:
            return "Restablecer";
          case Languages.Chinese:
            return "重置";
          case Languages.ChineseTrad:
            return "重置";
          case Languages.German:
            return "Zurücksetzen";
          case Languages.Turkish:
            return "Sıfırla";
          case Languages.Georgian:
            return "განულება";
          case Languages.Russian:
            return "Сброс";
          case Languages.Portuguese:
            return "Restaurar";
          case Languages.Brazilian:
            return "Limpar";
          case Languages.Japanese:
            return "クリア";
          case Languages.Arabic:
            return "اعادة";
          case Languages.Italian:
            return "Reimposta";
          case Languages.Ukrainian:
            return "Скинути";
          case Languages.Polish:
            return "Zresetuj";
          case Languages.Danish:
            return "Nulstil";
          case Languages.Hungarian:
            return "Törlés";
          case Languages.Dutch:
            return "Reset";
          case Languages.Swedish:
            return "Återställ";
          case Languages.Czech:
            return "Vymazat";
          case Languages.Norwegian:
            return "Tilbakestill";
          case Languages.Vietnamese:
            return "Đặt lại";
          case Languages.Korean:
            return "초기화";
          case Languages.French:
            return "Effacer";
          default:
            return "Reset";
        }
      }
    }

    /// <summary>
    /// Field label whose English text ends with a colon, with W as its access key. When a Windows
    /// Forms Label carries a mnemonic, pressing it moves focus to the next control in tab order
    /// rather than to the label itself.
    /// </summary>
    public static string Watermark
    {
      get
      {
        switch (lang)
        {
          case Languages.Spanish:
            return "&Marca de agua :";
          case Languages.Chinese:
            return "水印";
          case Languages.ChineseTrad:
            return "浮水印";
          case Languages.German:
            return "&Wasserzeichen:";
          case Languages.Turkish:
            return "&Filigran :";
          case Languages.Georgian:
            return "&წყლის ნიშანი";
          case Languages.Russian:
            return "&Водяной знак";
          case Languages.Portuguese:
            return "Marca de água :";
          case Languages.Brazilian:
            return "&Marca d'água :";
          // The Japanese text ends in a full-width colon. Several others, such as the French one,
          // put a space before an ASCII colon. Code that trims or tests for a trailing ":"
          // therefore cannot count on one exact ending.
          case Languages.Japanese:
            return "&すかし：";
          case Languages.Arabic:
            return "&علامة مائية";
          case Languages.Italian:
            return "&Filigrana :";
          case Languages.Ukrainian:
            return "&Водяний знак";
          case Languages.Polish:
            return "&Znak wodny :";
          case Languages.Danish:
            return "&Vandmærke :";
          case Languages.Hungarian:
            return "&Vízjel :";
          case Languages.Dutch:
            return "&Watermerk :";
          case Languages.Swedish:
            return "Vattenstämpel :";
          case Languages.Czech:
            return "&Vodotisk :";
          case Languages.Norwegian:
            return "&Vannmerke :";
          // Vietnamese and Korean keep the English W through (&W) before the colon, so the key
          // marker sits inside the label and the colon still comes last.
          case Languages.Vietnamese:
            return "Hình mờ (&W):";
          case Languages.Korean:
            return "워터마크(&W):";
          case Languages.French:
            return "&Filigrane :";
          // English default, where the ampersand comes first, so the access key is the W of
          // "Watermark".
          default:
            return "&Watermark:";
        }
      }
    }

    /// <summary>
    /// A full sentence describing a feature rather than a command, so no translation carries an
    /// ampersand. Its length varies widely by language, from the short Danish line to the longer
    /// Russian and Norwegian ones.
    /// </summary>
    public static string AddAnImageOrATextToAllOfYourNewScreenshots
    {
      get
      {
        // As in every property here, the case order does not change the result. Each Languages
        // value matches at most one case, and only unmatched values reach the default.
        switch (lang)
        {
          case Languages.Spanish:
            return "Añadir una imagen o un texto a todas sus nuevas capturas.";
          case Languages.Chinese:
            return "在你所有新截图中添加一个图像或文本.";
          case Languages.ChineseTrad:
            return "在你所有新截圖中新增壹個圖像或檔案.";
          case Languages.German:
            return "Fügen sie ein Bild oder einen Text zu allen neuen Screenshots hinzu.";
          case Languages.Turkish:
            return "Tüm yeni ekran görüntülerine bir resim veya metin ekleyiniz.";
          case Languages.Georgian:
            return "დაამატეთ სურათი ან ტექსტი თქვენს გადაღებულ სურათებზე.";
          case Languages.Russian:
            return "Добавьте изображение или текст ко всем Вашим новым снимкам экрана.";
          case Languages.Portuguese:
            return "Adicionar imagem ou texto para todas as suas novas capturas de ecrã.";
          case Languages.Brazilian:
            return "Adiciona uma imagem ou texto em todas suas novas capturas de tela.";
          case Languages.Japanese:
            return "新規のキャプチャすべてに画像やテキストを追加する";
          case Languages.Arabic:
            return "اضافة صورة او نص الى كافة صورك الملتقطة الجديدة";
          case Languages.Italian:
            return "Aggiungi un immagine o un testo a tutti i tuoi nuovi screenshot.";
          case Languages.Ukrainian:
            return "Додавання зображення або тексту до всіх Ваших нових знімків.";
          case Languages.Polish:
            return "Dodaj tekst lub wklej obrazek do wszystkich swoich zrzutów.";
          case Languages.Danish:
            return "Føj billede eller tekst til alle nye billeder.";
          case Languages.Hungarian:
            return "Kép vagy szöveg hozzáadása az új képernyőmentéseidhez.";
          case Languages.Dutch:
            return "Voeg een beeld of tekst toe aan al uw nieuwe screenshots.";
          case Languages.Swedish:
            return "Lägg till en bild eller text på dina nya skärmdumpar.";
          case Languages.Czech:
            return "Přidejte obrázek nebo text do všech vašich snímků obrazovky.";
          case Languages.Norwegian:
            return "Legg til et bilde eller en tekst til alle de nye skjermbildene dine.";
          case Languages.Vietnamese:
            return "Thêm ảnh hoặc văn bản vào tất cả ảnh chụp màn hình mới.";
          case Languages.Korean:
            return "새로 캡처하는 모든 스크린샷에 이미지나 텍스트를 추가합니다.";
          case Languages.French:
            return "Ajoute une image ou un texte à toutes vos nouvelles captures d'écran.";
          // English fallback sentence, returned for English and for any language without its own
          // case.
          default:
            return "Add an image or a text to all of your new screenshots.";
        }
      }
    }

    /// <summary>
    /// Option text whose English access key is I, from "Use an &amp;image". Next to UseAText, whose
    /// English key is T, the two options can be told apart by key in the default language.
    /// </summary>
    public static string UseAnImage
    {
      get
      {
        // With lang set to Italian the result is "Usa un'&immagine". The apostrophe sits inside
        // the C# string literal and needs no escaping there.
        switch (lang)
        {
          case Languages.Spanish:
            return "Usar una &imagen";
          case Languages.Chinese:
            return "使用图像";
          case Languages.ChineseTrad:
            return "使用圖像";
          case Languages.German:
            return "B&ild benutzen";
          case Languages.Turkish:
            return "Bir &resim kullan";
          case Languages.Georgian:
            return "&სურათის გამოყენება";
          case Languages.Russian:
            return "Использовать &изображение";
          case Languages.Portuguese:
            return "Usar uma 1imagem";
          case Languages.Brazilian:
            return "Usar uma &imagem";
          case Languages.Japanese:
            return "&画像を使う";
          case Languages.Arabic:
            return "استخدام &الصور";
          case Languages.Italian:
            return "Usa un'&immagine";
          case Languages.Ukrainian:
            return "Використати &зображення";
          case Languages.Polish:
            return "Dodaj &obrazek";
          case Languages.Danish:
            return "&Billede";
          case Languages.Hungarian:
            return "Kép &használata";
          case Languages.Dutch:
            return "Gebruik een &beeld";
          case Languages.Swedish:
            return "&Använd en bild";
          case Languages.Czech:
            return "Použít &obrázek";
          case Languages.Norwegian:
            return "Bruk et b&ilde";
          case Languages.Vietnamese:
            return "Dùng ảnh (&I)";
          case Languages.Korean:
            return "이미지 사용(&I)";
          case Languages.French:
            return "Utiliser une &image";
          // English fallback with access key i.
          default:
            return "Use an &image";
        }
      }
    }

    /// <summary>
    /// Companion option to UseAnImage. Its English access key is t, from "Use a &amp;text".
    /// </summary>
    public static string UseAText
    {
      get
      {
        // With lang set to Danish this returns "&Tekst", access key T. In the same language
        // UseAnImage returns "&Billede", access key B.
        switch (lang)
        {
          case Languages.Spanish:
            return "Usar un &texto";
          case Languages.Chinese:
            return "使用主题";
          case Languages.ChineseTrad:
            return "使用主題";
          case Languages.German:
            return "&Text verwenden";
          case Languages.Turkish:
            return "Bir &metin kullan";
          case Languages.Georgian:
            return "&ტექსტის გამოყენება";
          case Languages.Russian:
            return "Использовать &текст";
          case Languages.Portuguese:
            return "Usar um texto";
          case Languages.Brazilian:
            return "Usar um &texto";
          case Languages.Japanese:
            return "&テキストを使う";
          case Languages.Arabic:
            return "استخدام  &نص";
          case Languages.Italian:
            return "Usa un &testo";
          case Languages.Ukrainian:
            return "Використати &текст";
          case Languages.Polish:
            return "Dodaj &tekst";
          case Languages.Danish:
            return "&Tekst";
          case Languages.Hungarian:
            return "S&zöveg használata";
          case Languages.Dutch:
            return "Gebruik een &tekst";
          case Languages.Swedish:
            return "&Använd en text";
          case Languages.Czech:
            return "Použít &text";
          case Languages.Norwegian:
            return "Bruk en &tekst";
          case Languages.Vietnamese:
            return "Dùng văn bản (&T)";
          // The Vietnamese and Korean texts add (&T), matching the English T.
          case Languages.Korean:
            return "텍스트 사용(&T)";
          case Languages.French:
            return "Utiliser du &texte";
          // English fallback, returned when lang matches none of the cases above.
          default:
            return "Use a &text";
        }
      }
    }

    /// <summary>
    /// Option text whose English access key is x, from "te&amp;xt". The German, Brazilian and Czech
    /// texts also mark an x, while the French and Spanish ones mark t.
    /// </summary>
    public static string AdvancedText
    {
      get
      {
        // With lang set to Hungarian the result is "Hala&dó szöveg", access key d. With lang set
        // to Japanese the key is the first character, 高, because the ampersand comes first.
        switch (lang)
        {
          case Languages.Spanish:
            return "Tex&to avanzado";
          case Languages.Chinese:
            return "高级主题";
          case Languages.ChineseTrad:
            return "高級主題";
          case Languages.German:
            return "Erweiterter Te&xt";
          case Languages.Turkish:
            return "Gelişmiş me&tin";
          case Languages.Georgian:
            return "გაფართოებული ტე&ქსი";
          case Languages.Russian:
            return "Расширенный те&кст";
          case Languages.Portuguese:
            return "Texto avançado";
          case Languages.Brazilian:
            return "Te&xto Avançado";
          case Languages.Japanese:
            return "&高度なテキスト";
          case Languages.Arabic:
            return "النص&وص المتقدمة";
          case Languages.Italian:
            return "Te&sto avanzato";
          case Languages.Ukrainian:
            return "&Розширений текст";
          case Languages.Polish:
            return "Te&kst zaawansowany";
          case Languages.Danish:
            return "Avanceret te&kst";
          case Languages.Hungarian:
            return "Hala&dó szöveg";
          case Languages.Dutch:
            return "Uitgebreide te&kst";
          case Languages.Swedish:
            return "&Avancerad text";
          case Languages.Czech:
            return "Pokročilý te&xt";
          case Languages.Norwegian:
            return "Avansert te&kst";
          // Vietnamese and Korean append (&X), matching the English x.
          case Languages.Vietnamese:
            return "Văn bản nâng cao (&X)";
          case Languages.Korean:
            return "고급 텍스트(&X)";
          case Languages.French:
            return "Tex&te avancé";
          // English fallback for any value of lang without its own case.
          default:
            return "Advanced te&xt";
        }
      }
    }
  }
}
