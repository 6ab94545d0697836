/*
 * Supplies the display text for the image editor's tool labels, file-type captions and zoom,
 * resize and crop prompts, in the language currently held by lang. Each static property is a
 * getter that switches on lang and returns a fixed literal. Any value without its own case falls
 * through to the English text in the default branch. Nothing is cached: every read evaluates the
 * switch again, so the result follows whatever lang holds at the moment of the call. The only
 * shared state is lang, which this file reads but never assigns.
 */
using System.IO;
using System.Windows;
using System.Windows.Controls;


namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Text for the command that adds a plain text box. The getter has no side effects and can
        /// be read any number of times. A caller that copies the result into a control keeps the
        /// old wording after lang changes, until it reads the property again.
        /// </summary>
        public static string AddATextBox
        {
            get
            {
                // The switch picks exactly one case per language value; a value that matches none
                // of the listed members drops to default. Example: with lang set to
                // Languages.Dutch the getter returns "Tekstvak invoegen", and with
                // Languages.Swedish it returns "Lägg till en textruta".
                switch (lang)
                {
                    case Languages.Spanish: return "Agregar un cuadro de texto";
                    case Languages.Chinese: return "添加文字";
                    // Chinese and ChineseTrad are separate cases even where their literals match,
                    // so editing one leaves the other unchanged.
                    case Languages.ChineseTrad: return "添加文字";
                    case Languages.German: return "Textbox hinzufügen";
                    case Languages.Turkish: return "Metin kutusu ekle";
                    case Languages.Georgian: return "ტექსტის ველის დამატება";
                    case Languages.Ukrainian: return "Додати текст";
                    case Languages.Russian: return "Добавить текст";
                    case Languages.Polish: return "Dodaj pole tekstowe";
                    case Languages.Danish: return "Tilføj tekstboks";
                    case Languages.Hungarian: return "Szövegdoboz hozzáadása";
                    case Languages.Dutch: return "Tekstvak invoegen";
                    case Languages.Swedish: return "Lägg till en textruta";
                    case Languages.Czech: return "Přidat textové pole";
                    case Languages.Norwegian: return "Legg til en tekstboks";
                    case Languages.Vietnamese: return "Thêm hộp văn bản";
                    case Languages.Korean: return "텍스트 상자 추가";
                    case Languages.Portuguese: return "Adicionar um texto";
                    case Languages.Brazilian: return "Adicionar caixa de texto";
                    case Languages.Japanese: return "テキストを追加";
                    case Languages.Arabic: return "اضافة مربع نص";
                    case Languages.French: return "Ajoute du texte";
                    case Languages.Italian: return "Aggiungi un testo";
                    // English fallback. Any Languages member without a case here, including one
                    // added later, gets this text until a case is written for it in this property
                    // and in each of the others.
                    default: return "Add a textbox";
                }
            }
        }
        /// <summary>
        /// Text for adding text inside a speech bubble, kept apart from AddATextBox. Chinese,
        /// ChineseTrad, Portuguese and Italian return the same words for both properties, so in
        /// those languages the two tools cannot be told apart by this label alone.
        /// </summary>
        public static string AddABubbleTextBox
        {
            get
            {
                // Same lookup pattern as AddATextBox: one literal per listed language, English
                // otherwise.
                switch (lang)
                {
                    case Languages.Spanish: return "Agregar texto en burbuja";
                    case Languages.Chinese: return "添加文字";
                    case Languages.ChineseTrad: return "添加文字";
                    case Languages.German: return "Sprechblase mit Text hinzufügen";
                    case Languages.Turkish: return "Balona metin ekle";
                    case Languages.Georgian: return "ბუშტში ტექსტის დამატება";
                    case Languages.Ukrainian: return "Додати текст у бульбашці";
                    case Languages.Russian: return "Добавить текст в пузыре";
                    case Languages.Polish: return "Dodaj tekst w chmurce";
                    case Languages.Danish: return "Tilføj taleboble";
                    case Languages.Hungarian: return "Szövegbuborék hozzáadása";
                    case Languages.Dutch: return "Tekst toevoegen in een bubbel";
                    case Languages.Swedish: return "Lägg till text i en pratbubbla";
                    case Languages.Czech: return "Přidat text v bublině";
                    case Languages.Norwegian: return "Legg til tekst i en snakkeboble";
                    case Languages.Vietnamese: return "Thêm văn bản trong bong bóng thoại";
                    case Languages.Korean: return "말풍선에 텍스트 추가";
                    case Languages.Portuguese: return "Adicionar um texto";
                    case Languages.Brazilian: return "Adicionar texto em uma bolha";
                    case Languages.Japanese: return "吹き出しを追加";
                    case Languages.Arabic: return "اضافة نص في فقاعة";
                    case Languages.French: return "Ajoute du texte dans une bulle";
                    case Languages.Italian: return "Aggiungi un testo";
                    // Fallback for the bubble tool; it differs from the AddATextBox default, so
                    // English users see two distinct labels.
                    default: return "Add text in a bubble";
                }
            }
        }
        /// <summary>
        /// Text for the numbering tool. The strings contain no placeholder, so no number is
        /// inserted here; any counter value shown next to it has to be supplied separately.
        /// </summary>
        public static string AddNumbering
        {
            get
            {
                // Chinese and ChineseTrad return different literals here, unlike the text-box
                // properties above, so each must be maintained on its own.
                switch (lang)
                {
                    case Languages.Spanish: return "Agregar numeración";
                    case Languages.Chinese: return "添加数字";
                    case Languages.ChineseTrad: return "新增數字";
                    case Languages.German: return "Nummernfolge hinzufügen";
                    case Languages.Turkish: return "Numaralandırma ekle";
                    case Languages.Georgian: return "გადანომრვა";
                    case Languages.Ukrainian: return "Додати нумерацію";
                    case Languages.Russian: return "Пронумеровать";
                    case Languages.Polish: return "Dodaj numerowanie";
                    case Languages.Danish: return "Tilføj nummer";
                    case Languages.Hungarian: return "Számozás hozzáadása";
                    case Languages.Dutch: return "Nummers toevoegen";
                    case Languages.Swedish: return "Lägg till numrering";
                    case Languages.Czech: return "Přidat číslování";
                    case Languages.Norwegian: return "Legg til nummerering";
                    case Languages.Vietnamese: return "Thêm số thứ tự";
                    case Languages.Korean: return "번호 추가";
                    case Languages.Portuguese: return "Adicionar um número";
                    case Languages.Brazilian: return "Adicionar numeração";
                    case Languages.Japanese: return "番号付けを追加";
                    case Languages.Arabic: return "اضافة ترقيم";
                    case Languages.French: return "Ajoute un numéro";
                    case Languages.Italian: return "Aggiungi numerazione";
                    // English fallback for the numbering label, used for every lang value not
                    // matched above.
                    default: return "Add numbering";
                }
            }
        }
        /// <summary>
        /// Text for inserting an image. Keep the same set of language cases as the other
        /// properties; a missing case does not fail, it just makes that one label appear in English
        /// while the rest are translated.
        /// </summary>
        public static string AddImage
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Agregar una imagen";
                    case Languages.Chinese: return "添加图片";
                    case Languages.ChineseTrad: return "添加圖片";
                    case Languages.German: return "Bild hinzufügen";
                    case Languages.Turkish: return "Görüntü ekle";
                    case Languages.Georgian: return "სურათის დამატება";
                    case Languages.Ukrainian: return "Додати зображення";
                    case Languages.Russian: return "Добавить изображение";
                    case Languages.Polish: return "Dodaj obraz";
                    case Languages.Danish: return "Tilføj billede";
                    case Languages.Hungarian: return "Kép hozzáadása";
                    case Languages.Dutch: return "Beeld toevoegen";
                    case Languages.Swedish: return "Lägg till en bild";
                    case Languages.Czech: return "Přidat obrázek";
                    case Languages.Norwegian: return "Legg til et bilde";
                    case Languages.Vietnamese: return "Thêm ảnh";
                    case Languages.Korean: return "이미지 추가";
                    case Languages.Portuguese: return "Adicione uma imagem";
                    case Languages.Brazilian: return "Adicionar imagem";
                    case Languages.Japanese: return "画像を追加";
                    case Languages.Arabic: return "اضافة صورة";
                    case Languages.French: return "Ajoute une image";
                    case Languages.Italian: return "Aggiungi immagine";
                    // Default returned for unmatched languages.
                    default: return "Add image";
                }
            }
        }
        /// <summary>
        /// Caption for a group covering every supported image format. Each literal holds only words
        /// and no extension pattern such as *.png, so any pattern list has to be joined to it by
        /// the code that uses it.
        /// </summary>
        public static string AllImageTypes
        {
            get
            {
                // Example trace: with lang set to Languages.Czech the getter returns "Všechny
                // druhy obrázků"; with a value that has no case it returns "All image types".
                switch (lang)
                {
                    case Languages.Spanish: return "Todos los tipos de imágen";
                    case Languages.Chinese: return "全部文件类型";
                    case Languages.ChineseTrad: return "全部檔案類型";
                    case Languages.German: return "Alle Bilddatei-Typen";
                    case Languages.Turkish: return "Tüm görüntü türleri";
                    case Languages.Georgian: return "სურათის ყველა სახეობა";
                    case Languages.Ukrainian: return "Всі типи зображень";
                    case Languages.Russian: return "Все типы изображений";
                    case Languages.Polish: return "Wszystkie typy obrazów";
                    case Languages.Danish: return "Alle billedtyper";
                    case Languages.Hungarian: return "Minden képtípus";
                    case Languages.Dutch: return "Alle beeld bestandstypen";
                    case Languages.Swedish: return "Alla bild typer";
                    case Languages.Czech: return "Všechny druhy obrázků";
                    case Languages.Norwegian: return "Alle bildetyper";
                    case Languages.Vietnamese: return "Mọi loại ảnh";
                    case Languages.Korean: return "모든 이미지 형식";
                    case Languages.Portuguese: return "Todos os tipos de imagem";
                    case Languages.Brazilian: return "Todos os tipos de imagens";
                    case Languages.Japanese: return "すべての画像ファイル";
                    case Languages.Arabic: return "جميع انواع الصور";
                    case Languages.French: return "Tous les types d'images";
                    case Languages.Italian: return "Tutti i tipi di immagine";
                    default: return "All image types";
                }
            }
        }
        /// <summary>
        /// Caption for image files in general, a separate string from AllImageTypes. The two are
        /// not interchangeable because languages word them differently, for example German gives
        /// "Bilddateien" here and "Alle Bilddatei-Typen" in AllImageTypes.
        /// </summary>
        public static string ImageFiles
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Archivos de imágen";
                    case Languages.Chinese: return "图像文件";
                    case Languages.ChineseTrad: return "圖像檔案";
                    case Languages.German: return "Bilddateien";
                    case Languages.Turkish: return "Görüntü Dosyaları";
                    case Languages.Georgian: return "სურათები";
                    case Languages.Ukrainian: return "Файли зображень";
                    case Languages.Russian: return "Файлы изображений";
                    case Languages.Polish: return "Pliki Graficzne";
                    case Languages.Danish: return "Billedfiler";
                    case Languages.Hungarian: return "Képfájlok";
                    case Languages.Dutch: return "Beeld bestanden";
                    case Languages.Swedish: return "Bild filer";
                    case Languages.Czech: return "Soubory obrázků";
                    case Languages.Norwegian: return "Bildefiler";
                    case Languages.Vietnamese: return "Tệp ảnh";
                    case Languages.Korean: return "이미지 파일";
                    case Languages.Portuguese: return "Ficheiro de imagens";
                    case Languages.Brazilian: return "Arquivos de Imagem";
                    case Languages.Japanese: return "画像ファイル";
                    case Languages.Arabic: return "ملفات الصورة";
                    case Languages.French: return "Fichiers Image";
                    case Languages.Italian: return "File immagine";
                    // English fallback for the image-files caption.
                    default: return "Image Files";
                }
            }
        }
        /// <summary>
        /// Caption for an entry that stands for every file; like the two captions above it is text
        /// only, with no pattern in it.
        /// </summary>
        public static string AllFiles
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Todos loa archivos";
                    case Languages.Chinese: return "全部文件";
                    case Languages.ChineseTrad: return "全部檔案";
                    case Languages.German: return "Alle Dateien";
                    case Languages.Turkish: return "Tüm dosyalar";
                    case Languages.Georgian: return "ყველა ფაილი";
                    case Languages.Ukrainian: return "Всі файли";
                    case Languages.Russian: return "Все файлы";
                    case Languages.Polish: return "Wszystkie pliki";
                    case Languages.Danish: return "Alle filer";
                    case Languages.Hungarian: return "Minden fájl";
                    case Languages.Dutch: return "Alle bestanden";
                    case Languages.Swedish: return "Alla filer";
                    case Languages.Czech: return "Všechny soubory";
                    case Languages.Norwegian: return "Alle filer";
                    case Languages.Vietnamese: return "Tất cả tệp";
                    case Languages.Korean: return "모든 파일";
                    case Languages.Portuguese: return "Todos os ficheiros";
                    case Languages.Brazilian: return "Todos os arquivos";
                    case Languages.Japanese: return "すべてのファイル";
                    case Languages.Arabic: return "كل الملفات";
                    case Languages.French: return "Tous les fichiers";
                    case Languages.Italian: return "Tutti i file";
                    // Default for unmatched languages.
                    default: return "All files";
                }
            }
        }

        /// <summary>
        /// Label for zoom. Spanish, German, Danish, Dutch, Norwegian, Portuguese, Brazilian, French
        /// and Italian all return exactly the default "Zoom", so deleting one of those cases would
        /// leave its result unchanged.
        /// </summary>
        public static string Zoom
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Zoom";
                    case Languages.Chinese: return "缩放";
                    case Languages.ChineseTrad: return "縮放";
                    case Languages.German: return "Zoom";
                    case Languages.Turkish: return "Yakınlaştır";
                    case Languages.Georgian: return "მასშტაბი";
                    case Languages.Ukrainian: return "Масштаб";
                    case Languages.Russian: return "Увеличить";
                    case Languages.Polish: return "Przybliżenie";
                    case Languages.Danish: return "Zoom";
                    case Languages.Hungarian: return "Nagyítás";
                    case Languages.Dutch: return "Zoom";
                    case Languages.Swedish: return "Zooma";
                    case Languages.Czech: return "Přiblížení";
                    case Languages.Norwegian: return "Zoom";
                    case Languages.Vietnamese: return "Thu phóng";
                    case Languages.Korean: return "확대/축소";
                    case Languages.Portuguese: return "Zoom";
                    case Languages.Brazilian: return "Zoom";
                    case Languages.Japanese: return "ズーム";
                    case Languages.Arabic: return "تكبير/تصغير";
                    case Languages.French: return "Zoom";
                    case Languages.Italian: return "Zoom";
                    // Because this default equals several localized values, a result of "Zoom"
                    // alone does not show which branch was taken.
                    default: return "Zoom";
                }
            }
        }

        /// <summary>
        /// Prompt that describes the picture-size display and offers a click to resize. It carries
        /// no {0}-style slots, so the width and height are not formatted into this text and must be
        /// shown by other means.
        /// </summary>
        public static string PictureDimensionsClickToResize
        {
            get
            {
                // Portuguese and Brazilian return identical literals here, while most other
                // properties give them different wording; they remain two separate cases.
                switch (lang)
                {
                    case Languages.Spanish: return "Dimensiones de la imágen, haga click para redimensionar";
                    case Languages.Chinese: return "点击以更改图像大小";
                    case Languages.ChineseTrad: return "點擊以變更圖片大小";
                    case Languages.German: return "Bildgröße, klicken um anzupassen";
                    case Languages.Turkish: return "Görüntü boyutlarını değiştirmek için tıklayınız";
                    case Languages.Georgian: return "სურათის ზომები, ზომის შესაცვლელად დააჭირეთ აქ";
                    case Languages.Ukrainian: return "Розміри зображення. Притисніть для зміни розмірів";
                    case Languages.Russian: return "Размеры изображения, нажмите для их изменения";
                    case Languages.Polish: return "Rozmiary obrazu, naciśnij aby zmienić";
                    case Languages.Danish: return "Billeddimensioner, klik for at tilpasse";
                    case Languages.Hungarian: return "Képméretek, kattints az átméretezéshez";
                    case Languages.Dutch: return "Beeld afmetingen, klik om te wijzigen";
                    case Languages.Swedish: return "Bild dimensioner, klicka för att ändra storlek";
                    case Languages.Czech: return "Rozměry obrázku, klikněte pro změnu velikosti";
                    case Languages.Norwegian: return "Bildedimensjoner, klikk for å endre størrelse";
                    case Languages.Vietnamese: return "Kích thước ảnh, nhấp để thay đổi";
                    case Languages.Korean: return "이미지 크기, 클릭하여 크기 조정";
                    case Languages.Portuguese: return "Dimensões da imagem, clique para redimensionar";
                    case Languages.Brazilian: return "Dimensões da imagem, clique para redimensionar";
                    case Languages.Japanese: return "画像のサイズ。サイズを変更するにはクリックをしてください";
                    case Languages.Arabic: return "ابعاد الصورة, اضغط للتحجيم";
                    case Languages.French: return "Dimensions de l'image, cliquez pour redimensionner";
                    case Languages.Italian: return "Dimensioni immagine, clicca per ridimensionare";
                    // English fallback for the resize prompt.
                    default: return "Picture dimensions, click to resize";
                }
            }
        }

        /// <summary>
        /// Short label for cropping. Most entries mark one letter with '&amp;', and the marked
        /// letter differs per language: the default "C&amp;rop" marks r, German "&amp;Zuschneiden"
        /// marks Z, Danish "Beskæ&amp;r" marks r. Chinese, ChineseTrad and Japanese carry no
        /// marker. Where the text is shown without '&amp;' being interpreted, the ampersand appears
        /// literally.
        /// </summary>
        public static string Crop
        {
            get
            {
                // Changing the marker in one language affects only that case; no check here
                // prevents two labels from marking the same letter.
                switch (lang)
                {
                    case Languages.Spanish: return "&Recortar";
                    case Languages.Chinese: return "裁切";
                    case Languages.ChineseTrad: return "裁切";
                    case Languages.German: return "&Zuschneiden";
                    case Languages.Turkish: return "Kı&rp";
                    case Languages.Georgian: return "&ჩამოჭრა";
                    case Languages.Ukrainian: return "Об&різати";
                    case Languages.Russian: return "Об&резать";
                    case Languages.Polish: return "&Przytnij";
                    case Languages.Danish: return "Beskæ&r";
                    case Languages.Hungarian: return "Le&vágás";
                    case Languages.Dutch: return "&Bijsnijden";
                    case Languages.Swedish: return "&Beskär";
                    case Languages.Czech: return "&Oříznout";
                    case Languages.Norwegian: return "Beskjæ&r";
                    // Vietnamese and Korean append "(&R)" instead of marking a letter inside the
                    // word, so the marked key is the Latin R, matching the r of the English
                    // default.
                    case Languages.Vietnamese: return "Cắt ảnh (&R)";
                    case Languages.Korean: return "자르기(&R)";
                    case Languages.Portuguese: return "&Reenquadrar";
                    case Languages.Brazilian: return "Co&rtar";
                    case Languages.Japanese: return "切り取り";
                    case Languages.Arabic: return "اقت&صاص";
                    case Languages.French: return "&Recadrer";
                    case Languages.Italian: return "&Ritaglia";
                    // Default label, also the one every unmatched language receives, with its
                    // marker on r.
                    default: return "C&rop";
                }
            }
        }

        /// <summary>
        /// Longer description of the same crop action. None of its literals contains '&amp;', so it
        /// can be displayed as plain text without any marker handling.
        /// </summary>
        public static string CropPartOfTheImage
        {
            get
            {
                // Chinese and ChineseTrad reuse their short crop word here, so their label and
                // description are identical, while other languages return a longer phrase than in
                // Crop.
                switch (lang)
                {
                    case Languages.Spanish: return "Recortar una parte de la imagen";
                    case Languages.Chinese: return "裁切";
                    case Languages.ChineseTrad: return "裁切";
                    case Languages.German: return "Bildteil zuschneiden";
                    case Languages.Turkish: return "Görüntünün bir bölümünü kırp";
                    case Languages.Georgian: return "სურათის ნაწილის ჩამოჭრა";
                    case Languages.Ukrainian: return "Обрізати частину зображення";
                    case Languages.Russian: return "Обрезать часть изображения";
                    case Languages.Polish: return "Przytnij część obrazu";
                    case Languages.Danish: return "Beskær billedet";
                    case Languages.Hungarian: return "A kép egyes részeinek levágása";
                    case Languages.Dutch: return "Knip een deel van het beeld";
                    case Languages.Swedish: return "Beskär en del av bilden";
                    case Languages.Czech: return "Oříznout část obrázku";
                    case Languages.Norwegian: return "Beskjær en del av bildet";
                    case Languages.Vietnamese: return "Cắt một phần ảnh";
                    case Languages.Korean: return "이미지 일부 자르기";
                    case Languages.Portuguese: return "Reenquadrar parte da imagem";
                    case Languages.Brazilian: return "Cortar parte da imagem";
                    case Languages.Japanese: return "画像の一部を切り取る";
                    case Languages.Arabic: return "اقتصاص جزء من الصورة";
                    case Languages.French: return "Recadre une partie de l'image";
                    case Languages.Italian: return "Ritaglia parte dell'immagine";
                    // English fallback for the crop description; like every default in this class
                    // it is returned for any lang value not listed above.
                    default: return "Crop part of the image";
                }
            }
        }
    }
}
