/*
 * Supplies the user-facing text for the FTP output settings, the logo and upgrade notices, the
 * license-expiry warning and the buy-online command, each in the language held by the static lang
 * value of Resources2. Every property is a read-only getter that switches on lang each time it is
 * read and returns a string literal, so nothing is cached and a new lang shows up on the next
 * read. Any Languages value without its own case falls to an English default. The license-expiry
 * warning is a composite format string that callers must fill with a day count before showing it;
 * the other values are shown as returned.
 */
using System;

namespace QuateTia.Screenpresso
{
	public static partial class Resources2
	{
		/// <summary>
		/// Caption for the command that sends the chosen images to an FTP server. The text only
		/// labels the command: some translations use a singular noun and others a plural, and how
		/// many images are actually sent is decided by the caller, not by this wording.
		/// </summary>
		public static string SendTheSelectedImageToFTP
		{
			get
			{
				// The switch compares lang with named Languages members. Each case returns at
				// once, so control never falls into the next case and exactly one literal comes
				// back per read. The order of the cases has no effect on which text is chosen.
				switch (QuateTia.Screenpresso.Resources2.lang)
				{
				case QuateTia.Screenpresso.Languages.Spanish:
				{
					return "Enviar las imágenes seleccionadas mediante FTP";
				}
				case QuateTia.Screenpresso.Languages.Chinese:
				{
					return "使用FTP发送选定的图像";
				}
				case QuateTia.Screenpresso.Languages.ChineseTrad:
				{
					return "使用FTP發佈選定的圖片";
				}
				case QuateTia.Screenpresso.Languages.German:
				{
					return "Senden Sie das ausgewählte Bild via FTP";
				}
				case QuateTia.Screenpresso.Languages.Turkish:
				{
					return "Seçilen görüntüleri FTP ile gönder";
				}
				case QuateTia.Screenpresso.Languages.Georgian:
				{
					return "მონიშნული სურათების FTP-თი გაგზავნა";
				}
				case QuateTia.Screenpresso.Languages.Russian:
				{
					return "Отправить выбранное изображение через FTP";
				}
				case QuateTia.Screenpresso.Languages.Portuguese:
				{
					return "Enviar imagens seleccionadas via FTP";
				}
				// Brazilian and Portuguese are separate Languages members with their own literals,
				// so editing the text for one leaves the other unchanged.
				case QuateTia.Screenpresso.Languages.Brazilian:
				{
					return "Enviar as imagens selecionadas via FTP";
				}
				case QuateTia.Screenpresso.Languages.Japanese:
				{
					return "選択された画像をFTPで送信";
				}
				case QuateTia.Screenpresso.Languages.Arabic:
				{
					return "ارسل الصور المحددة بواسطة ناقل الملفات";
				}
				case QuateTia.Screenpresso.Languages.Italian:
				{
					return "Invia le immagini selezionate via FTP";
				}
				case QuateTia.Screenpresso.Languages.Ukrainian:
				{
					return "Надіслати вибране зображення через FTP";
				}
				case QuateTia.Screenpresso.Languages.Polish:
				{
					return "Wyślij zaznaczone obrazy na FTP";
				}
				case QuateTia.Screenpresso.Languages.Danish:
				{
					return "Send valgte billede via FTP";
				}
				case QuateTia.Screenpresso.Languages.Hungarian:
				{
					return "Kiválasztott képek küldése FTP-n keresztül";
				}
				case QuateTia.Screenpresso.Languages.Dutch:
				{
					return "Verzend geselecteerde beelden via FTP";
				}
				case QuateTia.Screenpresso.Languages.Swedish:
				{
					return "Skicka valda bilder med FTP";
				}
				case QuateTia.Screenpresso.Languages.Czech:
				{
					return "Odeslat vybrané obrázky přes FTP";
				}
				case QuateTia.Screenpresso.Languages.Norwegian:
				{
					return "Send valgte bilder via FTP";
				}
				case QuateTia.Screenpresso.Languages.Vietnamese:
				{
					return "Gửi ảnh đã chọn qua FTP";
				}
				case QuateTia.Screenpresso.Languages.Korean:
				{
					return "선택한 이미지를 FTP로 보내기";
				}
				case QuateTia.Screenpresso.Languages.French:
				{
					return "Envoi les images sélectionnées via FTP";
				}
				// Reached for English and for any lang value that has no case above, including an
				// integer cast to Languages that matches no named member. Because every path ends
				// in a literal, the getter never returns null.
				default:
				{
					return "Send selected images via FTP";
				}
				}
			}
		}

		/// <summary>
		/// Label shown beside the FTP server address field. Punctuation is part of each literal:
		/// most end with a colon, often with a space before it, while Georgian, Japanese and Danish
		/// end with no colon, so a layout that adds its own colon or trims the text will see these
		/// differences.
		/// </summary>
		public static string ServerPath
		{
			get
			{
				// Same switch shape as the other getters: lang is read on every access and a value
				// that has already been read stays as it was, so only later reads pick up a new
				// language.
				switch (QuateTia.Screenpresso.Resources2.lang)
				{
				case QuateTia.Screenpresso.Languages.Spanish:
				{
					return "Dirección FTP :";
				}
				case QuateTia.Screenpresso.Languages.Chinese:
				{
					return "FTP地址 :";
				}
				// Chinese and ChineseTrad return the same characters here, yet they are still two
				// separate cases and each must be edited on its own.
				case QuateTia.Screenpresso.Languages.ChineseTrad:
				{
					return "FTP地址 :";
				}
				case QuateTia.Screenpresso.Languages.German:
				{
					return "FTP-Adresse:";
				}
				case QuateTia.Screenpresso.Languages.Turkish:
				{
					return "FTP adresi :";
				}
				case QuateTia.Screenpresso.Languages.Georgian:
				{
					return "FTP მისამართი";
				}
				case QuateTia.Screenpresso.Languages.Russian:
				{
					return "FTP адрес:";
				}
				case QuateTia.Screenpresso.Languages.Portuguese:
				{
					return "Endereço FTP :";
				}
				case QuateTia.Screenpresso.Languages.Brazilian:
				{
					return "Endereço FTP :";
				}
				case QuateTia.Screenpresso.Languages.Japanese:
				{
					return "FTPアドレス";
				}
				case QuateTia.Screenpresso.Languages.Arabic:
				{
					return "عنوان ناقل الملفات :";
				}
				case QuateTia.Screenpresso.Languages.Italian:
				{
					return "Indirizzo FTP :";
				}
				case QuateTia.Screenpresso.Languages.Ukrainian:
				{
					return "FTP-адреса:";
				}
				case QuateTia.Screenpresso.Languages.Polish:
				{
					return "Adres FTP :";
				}
				case QuateTia.Screenpresso.Languages.Danish:
				{
					return "FTP adresser";
				}
				case QuateTia.Screenpresso.Languages.Hungarian:
				{
					return "FTP cím :";
				}
				case QuateTia.Screenpresso.Languages.Dutch:
				{
					return "FTP adres :";
				}
				case QuateTia.Screenpresso.Languages.Swedish:
				{
					return "FTP adress :";
				}
				case QuateTia.Screenpresso.Languages.Czech:
				{
					return "FTP adresa :";
				}
				case QuateTia.Screenpresso.Languages.Norwegian:
				{
					return "FTP adresse :";
				}
				case QuateTia.Screenpresso.Languages.Vietnamese:
				{
					return "Địa chỉ FTP:";
				}
				case QuateTia.Screenpresso.Languages.Korean:
				{
					return "FTP 주소:";
				}
				case QuateTia.Screenpresso.Languages.French:
				{
					return "Adresse FTP :";
				}
				// English fallback; it has no space before the colon, unlike the French-style
				// spacing many translations above use.
				default:
				{
					return "FTP address:";
				}
				}
			}
		}

		/// <summary>
		/// Label for a user-defined address field that sits alongside the ServerPath label. As with
		/// ServerPath, each literal carries its own trailing colon and spacing, which the caller
		/// receives unchanged.
		/// </summary>
		public static string CustomPath
		{
			get
			{
				// Each case returns a distinct literal here, including Chinese and ChineseTrad,
				// which differ in this property.
				switch (QuateTia.Screenpresso.Resources2.lang)
				{
				case QuateTia.Screenpresso.Languages.Spanish:
				{
					return "Dirección personalizada :";
				}
				case QuateTia.Screenpresso.Languages.Chinese:
				{
					return "自定义地址 :";
				}
				case QuateTia.Screenpresso.Languages.ChineseTrad:
				{
					return "自訂地址 :";
				}
				case QuateTia.Screenpresso.Languages.German:
				{
					return "Eigene Adresse:";
				}
				case QuateTia.Screenpresso.Languages.Turkish:
				{
					return "Özel adres :";
				}
				case QuateTia.Screenpresso.Languages.Georgian:
				{
					return "მორგებული მისამართი :";
				}
				case QuateTia.Screenpresso.Languages.Russian:
				{
					return "Настраиваемый адрес:";
				}
				case QuateTia.Screenpresso.Languages.Portuguese:
				{
					return "Endereço personalizado :";
				}
				case QuateTia.Screenpresso.Languages.Brazilian:
				{
					return "Endereço personalizado:";
				}
				case QuateTia.Screenpresso.Languages.Japanese:
				{
					return "カスタムアドレス：";
				}
				case QuateTia.Screenpresso.Languages.Arabic:
				{
					return "عنوان مخصص :";
				}
				case QuateTia.Screenpresso.Languages.Italian:
				{
					return "Indirizzo personalizzato :";
				}
				case QuateTia.Screenpresso.Languages.Ukrainian:
				{
					return "Замовлена адреса:";
				}
				case QuateTia.Screenpresso.Languages.Polish:
				{
					return "Ustaw adres :";
				}
				case QuateTia.Screenpresso.Languages.Danish:
				{
					return "Tilpasset adresse :";
				}
				case QuateTia.Screenpresso.Languages.Hungarian:
				{
					return "Egyéni cím :";
				}
				case QuateTia.Screenpresso.Languages.Dutch:
				{
					return "Klant adres :";
				}
				case QuateTia.Screenpresso.Languages.Swedish:
				{
					return "Standard adress :";
				}
				case QuateTia.Screenpresso.Languages.Czech:
				{
					return "Vlastní adresa :";
				}
				case QuateTia.Screenpresso.Languages.Norwegian:
				{
					return "Egendefinert adresse :";
				}
				case QuateTia.Screenpresso.Languages.Vietnamese:
				{
					return "Địa chỉ tùy chỉnh:";
				}
				case QuateTia.Screenpresso.Languages.Korean:
				{
					return "사용자 지정 주소:";
				}
				case QuateTia.Screenpresso.Languages.French:
				{
					return "Adresse personnalisée :";
				}
				default:
				{
					return "Custom address:";
				}
				}
			}
		}

		/// <summary>
		/// Help line that lists the bracketed tokens [path], [filename], [host] and [1] to [n] for
		/// subfolders. Only the display text comes from here; nothing in this getter parses or
		/// substitutes tokens. Some translations, such as Spanish, Italian, Vietnamese, Korean and
		/// French, keep the English token names inside the brackets, while others, such as German
		/// and Russian, put translated words there.
		/// </summary>
		public static string FTPCustomOutputFormat
		{
			get
			{
				switch (QuateTia.Screenpresso.Resources2.lang)
				{
				case QuateTia.Screenpresso.Languages.Spanish:
				{
					// The Spanish value begins with a space, and the Swedish and Norwegian values
					// further down end with one; all are returned with that spacing intact, so a
					// caller that trims or compares them will see the difference.
					return " Formato de salida personalizada: [path], [filename], [host], [1] a [n] para sub carpetas";
				}
				case QuateTia.Screenpresso.Languages.Chinese:
				{
					return "自定义输出格式:关于子文件夹[路径],[文件名],[主机],[1]~[n]";
				}
				case QuateTia.Screenpresso.Languages.ChineseTrad:
				{
					return "自定義輸出格式：[路徑]，[文件名稱]，[主機]，[1]到[n]的子文件夾";
				}
				case QuateTia.Screenpresso.Languages.German:
				{
					return "Benutzerdefiniertes Ausgabeformat: [Pfad], [Dateiname], [Host], [1] bis [n] für Unterordner";
				}
				case QuateTia.Screenpresso.Languages.Turkish:
				{
					return "Özel çıktı formatı: [yol], [dosya adı], [yönetici], alt klasörler için buradan > [1], buraya > [n] kadar";
				}
				case QuateTia.Screenpresso.Languages.Georgian:
				{
					return "მომხმარებლის გამომავალი ფორმატი : [გზა], [ფაილის სახელი], [ჰოსტი], [1], რომ [n] ქვესაქაღალდესათვის";
				}
				case QuateTia.Screenpresso.Languages.Russian:
				{
					return "Настраиваемый формат на выходе: [путь], [имя файла], [хост], от [1] до [n] для вложенных папок";
				}
				case QuateTia.Screenpresso.Languages.Portuguese:
				{
					return "Formato de saída personalizado : [caminho], [nomeficheiro], [anfitrião], [1] para [n] para subpastas";
				}
				case QuateTia.Screenpresso.Languages.Brazilian:
				{
					return "Formato de saída personalizado : [caminho], [nome de arquivo], [servidor], [1] até [n] para subpastas";
				}
				case QuateTia.Screenpresso.Languages.Japanese:
				{
					return "カスタム出力フォーマット: [パス], [ファイル名],[ ホスト], [1] に [n] サブフォルダの";
				}
				case QuateTia.Screenpresso.Languages.Arabic:
				{
					return "تكوين المخرج المعين: [المسار], [اسم الملف], [المضيف], [1] الى [ان] للملفات الفرعية";
				}
				case QuateTia.Screenpresso.Languages.Italian:
				{
					return "formato output personalizzato: [path], [filename], [host], [1] a [n] per sottocartelle";
				}
				case QuateTia.Screenpresso.Languages.Ukrainian:
				{
					return "Користувацький формат виведення: [шлях], [назва файла], [хост], від [1] до [n] для підтек";
				}
				case QuateTia.Screenpresso.Languages.Polish:
				{
					return "Niestandardowy format danych wyjściowych : [ścieżka], [nazwa pliku], [host], [1] do [n] dla podfolderów";
				}
				case QuateTia.Screenpresso.Languages.Danish:
				{
					return "Tilpasset outputformat : [sti ], [filnavn] , [vært] , [1] til [n] for undermapper";
				}
				case QuateTia.Screenpresso.Languages.Hungarian:
				{
					return "Egyéni kimeneti formátum: [útvonal], [fájlnév], [állomás], [1]-től [n]-ig az alkönyvtárak";
				}
				case QuateTia.Screenpresso.Languages.Dutch:
				{
					return "Aangepast output formaat : [pad], [bestandsnaam], [host], [1] tot [n] voor submappen";
				}
				case QuateTia.Screenpresso.Languages.Swedish:
				{
					return "Anpassat utdataformat: [sökväg], [filnamn], [värd], [1] till [n] för undermappar ";
				}
				case QuateTia.Screenpresso.Languages.Czech:
				{
					return "Vlastní formát výstupu : [cesta], [jméno souboru], [host], [1] až [n] pro podsložky";
				}
				case QuateTia.Screenpresso.Languages.Norwegian:
				{
					return "Egendefinert utdataformat: [bane], [filnavn], [vert], [1] til [n] for undermapper ";
				}
				case QuateTia.Screenpresso.Languages.Vietnamese:
				{
					return "Định dạng đầu ra tùy chỉnh: [path], [filename], [host], [1] đến [n] cho thư mục con";
				}
				case QuateTia.Screenpresso.Languages.Korean:
				{
					return "사용자 지정 출력 형식: [path], [filename], [host], 하위 폴더에는 [1]부터 [n]까지 사용";
				}
				case QuateTia.Screenpresso.Languages.French:
				{
					return "Format de sortie personnalisée : [path], [filename], [host], [1] à [n] pour les sous-répertoires";
				}
				// English fallback for the token help line, used for every language without its
				// own case above.
				default:
				{
					return "Custom output format : [path], [filename], [host], [1] to [n] for subfolders";
				}
				}
			}
		}

		/// <summary>
		/// Notice shown when a logo has been added to an image. The embedded \n splits each message
		/// into two lines, normally the notice first and the PRO upgrade hint second, so the label
		/// showing it must allow more than one line.
		/// </summary>
		public static string BrandingHasBeenAddedToTheImageGetTheProVersionToRemoveTheLogo
		{
			get
			{
				switch (QuateTia.Screenpresso.Resources2.lang)
				{
				case QuateTia.Screenpresso.Languages.Spanish:
				{
					return "Se ha añadido una marca a la imagen.\nObtenga la version PRO para eliminar el logo!";
				}
				case QuateTia.Screenpresso.Languages.Chinese:
				{
					return "已经添加水印到图片!\n获取专业版以移除此水印!";
				}
				case QuateTia.Screenpresso.Languages.ChineseTrad:
				{
					return "已在圖片加入浮水印!\n取得專業版以移除浮水印!";
				}
				case QuateTia.Screenpresso.Languages.German:
				{
					return "Branding zum Bild hinzugefügt!\nMit der Pro-Version können Sie das Logo entfernen!";
				}
				case QuateTia.Screenpresso.Languages.Turkish:
				{
					return "Görüntüye damga eklendi.\nDamgayı kaldırmak için PRO sürüme geçiniz!";
				}
				case QuateTia.Screenpresso.Languages.Georgian:
				{
					return "სურათს დაემატება საფირმო ნიშანი!\nლოგოტიპის მოსაშორებლად შეიძინეთ პროფესიონალური ვერსია.";
				}
				case QuateTia.Screenpresso.Languages.Russian:
				{
					return "К изображению был добавлен наш фирменный знак!\nПриобретите Профессиональную версию, чтобы удалить этот логотип!";
				}
				case QuateTia.Screenpresso.Languages.Portuguese:
				{
					return "Marca d'água adicionada à imagem!\nObtenha a versão Pro para remover o logo!";
				}
				case QuateTia.Screenpresso.Languages.Brazilian:
				{
					return "Uma marca d'água foi adicionada à imagem!\nObtenha a versão Pro para remover o logo!";
				}
				case QuateTia.Screenpresso.Languages.Japanese:
				{
					return "画像の背景に製品のロゴが追加されます！\n製品のロゴを外すにはプロフェッショナル版をご利用ください！";
				}
				case QuateTia.Screenpresso.Languages.Arabic:
				{
					// The Arabic text places the upgrade hint before the line break and the notice
					// after it, and carries a space on each side of the \n.
					return "احصل على نسخة المحترف لازالة الشعار \n وسم اضيف الى الصورة";
				}
				case QuateTia.Screenpresso.Languages.Italian:
				{
					return "L'immagine è stata marchiata!\nAcquista la versione PRO per rimuovere il logo!";
				}
				case QuateTia.Screenpresso.Languages.Ukrainian:
				{
					return "До зображення було додано наш фірмовий логотип!\nПридбайте Професійну версію, щоб видалити цей логотип!";
				}
				case QuateTia.Screenpresso.Languages.Polish:
				{
					return "Logo Screenpresso dodane do obrazu!\nKup wersję PRO aby usunąć!";
				}
				case QuateTia.Screenpresso.Languages.Danish:
				{
					return "Der er føjet et logo til billedet.\nKøb PRO versionen for at fjerne det!";
				}
				case QuateTia.Screenpresso.Languages.Hungarian:
				{
					return "A címkét hozzáadtuk a képhez.\nVásárold meg a PRO változatot a logó eltávolításához!";
				}
				case QuateTia.Screenpresso.Languages.Dutch:
				{
					return "Watermerk is aan het beeld toegevoegd.\nAlleen met de PRO versie kan je het logo verwijderen!";
				}
				case QuateTia.Screenpresso.Languages.Swedish:
				{
					return "Vattenmärke har lagts till i bilden.\nHämta PRO-versionen för att ta bort logotypen!";
				}
				case QuateTia.Screenpresso.Languages.Czech:
				{
					return "Značka byla přidána do obrázku.\nZískejte PRO verzi pro odstranění loga!";
				}
				case QuateTia.Screenpresso.Languages.Norwegian:
				{
					return "Merkevare er lagt til i bildet.\nSkaff PRO-versjonen for å fjerne logoen!";
				}
				case QuateTia.Screenpresso.Languages.Vietnamese:
				{
					return "Logo đã được thêm vào ảnh.\nNâng cấp lên phiên bản PRO để xóa logo!";
				}
				case QuateTia.Screenpresso.Languages.Korean:
				{
					return "이미지에 로고가 추가되었습니다.\n로고를 제거하려면 PRO 버전을 이용하세요!";
				}
				case QuateTia.Screenpresso.Languages.French:
				{
					return "Le logo Screenpresso est ajouté dans l'image.\nPassez à la version PRO pour ne plus l'avoir !";
				}
				default:
				{
					return "Branding has been added to the image.\nGet the PRO version to remove the logo!";
				}
				}
			}
		}

		/// <summary>
		/// Message for a feature that needs the PRO version. The getter takes no argument, so the
		/// text never names which feature was blocked; the same string serves every such place.
		/// </summary>
		public static string ForUsingThisFeatureYouMustUpgradeToProVersion
		{
			get
			{
				// One literal per language is returned, and none of them hold a line break or a
				// format slot, so the value can be shown directly.
				switch (QuateTia.Screenpresso.Resources2.lang)
				{
				case QuateTia.Screenpresso.Languages.Spanish:
				{
					return "Para usar esta función, debe actualizar a la versión PRO";
				}
				case QuateTia.Screenpresso.Languages.Chinese:
				{
					return "你必须升级到专业版才能使用此功能。";
				}
				case QuateTia.Screenpresso.Languages.ChineseTrad:
				{
					return "你必須升級到專業版才可使用此功能.";
				}
				case QuateTia.Screenpresso.Languages.German:
				{
					return "Um diese Funktion zu nutzen, müssen Sie auf die Pro-Version upgraden";
				}
				case QuateTia.Screenpresso.Languages.Turkish:
				{
					return "Bu özelliği kullanmak için PRO sürüme yükseltme yapmalısınız.";
				}
				case QuateTia.Screenpresso.Languages.Georgian:
				{
					return "ამ შესაძლებლობის გამოსაყენებლად, საჭიროა პროფესიონალურ ვერსიამდე განახლება.";
				}
				case QuateTia.Screenpresso.Languages.Russian:
				{
					return "Для использования этой функции Вы должны обновиться до Профессиональной версии.";
				}
				case QuateTia.Screenpresso.Languages.Portuguese:
				{
					return "Para usar esta funcionalidade, tem de actualizar para a versão PRO";
				}
				case QuateTia.Screenpresso.Languages.Brazilian:
				{
					return "Para usar este recursos, você precisa atualizar para uma versão PRO";
				}
				case QuateTia.Screenpresso.Languages.Japanese:
				{
					return "この機能を利用するには、プロフェッショナル版にアップグレードする必要があります。";
				}
				case QuateTia.Screenpresso.Languages.Arabic:
				{
					return "لاسخدام هذه الخاصية, يجب عليك الترقية الى الاصدار الاحترافي";
				}
				case QuateTia.Screenpresso.Languages.Italian:
				{
					return "Per usare questa funzione devi aggiornare alla versione PRO";
				}
				case QuateTia.Screenpresso.Languages.Ukrainian:
				{
					return "Для використання цієї функції Ви повинні оновитись до Професійної версії.";
				}
				case QuateTia.Screenpresso.Languages.Polish:
				{
					return "Aby móc używać tej funkcji musisz zrobić upgrade do wersji PRO.";
				}
				case QuateTia.Screenpresso.Languages.Danish:
				{
					return "Denne funktion kræver opgradering til PRO versionen.";
				}
				case QuateTia.Screenpresso.Languages.Hungarian:
				{
					return "Ennek a lehetőségnek a használatához frissítened kell a PRO változatra.";
				}
				case QuateTia.Screenpresso.Languages.Dutch:
				{
					return "Om deze mogelijkheid te kunnen gebruiken moet je upgraden naar de PRO versie.";
				}
				case QuateTia.Screenpresso.Languages.Swedish:
				{
					return "För att använda den här funktionen måste du uppgradera till PRO-versionen.";
				}
				case QuateTia.Screenpresso.Languages.Czech:
				{
					return "Pro použití této funkce je potřeba upgradovat na verzi PRO.";
				}
				case QuateTia.Screenpresso.Languages.Norwegian:
				{
					return "For å bruke denne funksjonen må du oppgradere til PRO-versjonen.";
				}
				case QuateTia.Screenpresso.Languages.Vietnamese:
				{
					return "Để sử dụng tính năng này, bạn phải nâng cấp lên phiên bản PRO.";
				}
				case QuateTia.Screenpresso.Languages.Korean:
				{
					return "이 기능을 사용하려면 PRO 버전으로 업그레이드해야 합니다.";
				}
				case QuateTia.Screenpresso.Languages.French:
				{
					return "Pour utiliser cette fonctionnalité, vous devez passer en version PRO.";
				}
				default:
				{
					return "For using this feature, you must upgrade to the PRO version.";
				}
				}
			}
		}

		/// <summary>
		/// Composite format string with a single {0} slot for the number of days left. A caller
		/// fills it with string.Format; for example string.Format(YourLicenseKeyWillExpireIn0Days,
		/// 5) under the default gives Your license key will expire in 5 days. followed by a line
		/// break and the advice sentence. Every case holds exactly one {0} and no other braces, so
		/// one argument works for all languages.
		/// </summary>
		public static string YourLicenseKeyWillExpireIn0Days
		{
			get
			{
				// If the value is shown without string.Format, the braces and 0 appear literally
				// in the message for every language.
				switch (QuateTia.Screenpresso.Resources2.lang)
				{
				case QuateTia.Screenpresso.Languages.Spanish:
				{
					// Like most cases, the day count sits in the first line and the advice follows
					// after the \n.
					return "Su licencia expirará en {0} días.\nDebería adquirir una nueva ahora, pero puede ignorar este mensaje.";
				}
				case QuateTia.Screenpresso.Languages.Chinese:
				{
					return "你的授权码还有 {0} 天到期。\n你应重新购买或者忽略此信息。";
				}
				case QuateTia.Screenpresso.Languages.ChineseTrad:
				{
					return "你的授權碼剩餘 {0} 天到期.\n你應重新購買或忽略此訊息.";
				}
				case QuateTia.Screenpresso.Languages.German:
				{
					return "Ihre Lizenz wird in {0} Tagen ablaufen.\nSie sollten einen neuen Schlüssel beantragen, können diese Nachricht aber auch ignorieren.";
				}
				case QuateTia.Screenpresso.Languages.Turkish:
				{
					return "Lisans anahtarınızın geçerlilik süresi {0} gün sonra dolacaktır.\nŞimdi yeni bir kredi kullanmalısınız, fakat bu mesajı yok saymayı da tercih edebilirsiniz.";
				}
				case QuateTia.Screenpresso.Languages.Georgian:
				{
					return "თქვენი ლიცენზიის ვადის ამოწურვამდე დარჩენილია {0} დღე.\nუნდა შეიძინოთ ახალი ლიცენზია, ასევე შეგიძლიათ ამ შეტყობინების უგულებელყოფა.";
				}
				case QuateTia.Screenpresso.Languages.Russian:
				{
					return "Ваш лицензионный ключ истечёт через {0} дней,\nтеперь Вы должны сделать новую оплату, но Вы также можете просто игнорировать это сообщение.";
				}
				case QuateTia.Screenpresso.Languages.Portuguese:
				{
					return "A sua chave de licença expirará em {0} dias.\nPode adquirir um novo crédito, mas também pode ignorar esta mensagem.";
				}
				case QuateTia.Screenpresso.Languages.Brazilian:
				{
					return "Sua chave de licença expirará em {0} dias.\nVocê pode usar um crédito novo, mas também pode escolher ignorar esta mensagem.";
				}
				case QuateTia.Screenpresso.Languages.Japanese:
				{
					return "使用中のライセンスキーは有効期限が{0}日後に切れます。\n新しいクレジットをご使用ください。なお、このメッセージは無視してもかまいません。";
				}
				case QuateTia.Screenpresso.Languages.Arabic:
				{
					// In the Arabic text the advice comes before the \n and the sentence with {0}
					// after it, so the day count appears on the second line.
					return "يجب عليك شراء ائتمان جديد, لكن كذلك يمكنك تجاهل هذه الرسالة\n مفتاح التفعيل خاصتك ستنتهي صلاحيته خلال {0} يوم";
				}
				case QuateTia.Screenpresso.Languages.Italian:
				{
					return "La tua licenza scadrà tra {0} giorni.\nAdesso devi acquistare nuovi crediti, ma puoi anche scegliere di ignorare questo messaggio.";
				}
				case QuateTia.Screenpresso.Languages.Ukrainian:
				{
					return "Ваш ліцензійний ключ втратить чинність за {0} днів.\nВам треба провести нову оплату зараз або Ви можете проігнорувати це повідомлення.";
				}
				case QuateTia.Screenpresso.Languages.Polish:
				{
					return "Twoja licenja wygaśnie za {0} dni.\nPowinieneś kupić nową, ale możesz też zaznaczyć ignorowanie tej wiadomości.";
				}
				case QuateTia.Screenpresso.Languages.Danish:
				{
					return "Din licens udløber om {0} dage\nDu kan købe en ny licens nu, eller vælge at ignorere denne meddelelse.";
				}
				case QuateTia.Screenpresso.Languages.Hungarian:
				{
					return "A licenszkulcsod {0} nap múlva lejár.\nAjánlott most kreditet vásárolni, de akár figyelmen kívül is hagyhatod ezt az üzenetet.";
				}
				case QuateTia.Screenpresso.Languages.Dutch:
				{
					return "Uw licentie verloopt in {0} dagen.\nU moet een nieuwe verlenging kopen, maar u kunt dit bericht ook negeren.";
				}
				case QuateTia.Screenpresso.Languages.Swedish:
				{
					// Swedish is the one case with no \n, so its warning stays on a single line
					// and is shorter than the others; its {0} slot is still present.
					return "Din licensnyckel upphör att gälla på {0} dagar. Du borde köpa en ny kredit.";
				}
				case QuateTia.Screenpresso.Languages.Czech:
				{
					return "Váš licenční klíč vyprší za {0} dní.\nMěli byste si zakoupit nový kredit nyní, ale také můžete tuto zprávu ignorovat.";
				}
				case QuateTia.Screenpresso.Languages.Norwegian:
				{
					return "Lisensnøkkelen din utløper om {0} dager.\nDu bør kjøpe en ny kreditt nå, men du kan også velge å ignorere denne meldingen.";
				}
				case QuateTia.Screenpresso.Languages.Vietnamese:
				{
					return "Khóa giấy phép của bạn sẽ hết hạn sau {0} ngày.\nBạn nên mua thêm lượt sử dụng ngay, nhưng cũng có thể bỏ qua thông báo này.";
				}
				case QuateTia.Screenpresso.Languages.Korean:
				{
					return "라이선스 키가 {0}일 후 만료됩니다.\n지금 크레딧을 추가 구매하는 것이 좋지만, 이 메시지를 무시할 수도 있습니다.";
				}
				case QuateTia.Screenpresso.Languages.French:
				{
					return "Votre clé d'activation va expirer dans {0} jours.\nYous devriez utiliser un nouveau credit maintenant mais vous pouvez aussi choisir d'ignorer ce message.";
				}
				default:
				{
					// English fallback; string.Format with a day count of 1 yields 1 days, since
					// the number is placed into fixed text and nothing here picks a singular form.
					return "Your license key will expire in {0} days.\nYou should purchase a new credit now, but you may also choose to ignore this message.";
				}
				}
			}
		}

		/// <summary>
		/// Caption for the command that starts an online purchase. Most languages return plain text
		/// with no marker letter.
		/// </summary>
		public static string BuyOnline
		{
			get
			{
				// As elsewhere, lang is read fresh on each access, so a caption already placed on
				// a control is not updated by this getter when lang later changes.
				switch (QuateTia.Screenpresso.Resources2.lang)
				{
				case QuateTia.Screenpresso.Languages.Spanish:
				{
					return "Comprar en línea";
				}
				case QuateTia.Screenpresso.Languages.Chinese:
				{
					// The Chinese and ChineseTrad texts add a letter in parentheses, and only the
					// ChineseTrad one puts an ampersand before it; how that ampersand is drawn
					// depends on the control that shows the caption.
					return "在线购买(L)";
				}
				case QuateTia.Screenpresso.Languages.ChineseTrad:
				{
					return "線上購買(&L)";
				}
				case QuateTia.Screenpresso.Languages.German:
				{
					return "Online kaufen";
				}
				case QuateTia.Screenpresso.Languages.Turkish:
				{
					return "Çevrimiçi satın al";
				}
				case QuateTia.Screenpresso.Languages.Georgian:
				{
					return "ინტერნეტით შეძენა";
				}
				case QuateTia.Screenpresso.Languages.Russian:
				{
					return "Купить через Интернет";
				}
				case QuateTia.Screenpresso.Languages.Portuguese:
				{
					return "Comprar online";
				}
				case QuateTia.Screenpresso.Languages.Brazilian:
				{
					return "Comprar online";
				}
				case QuateTia.Screenpresso.Languages.Japanese:
				{
					return "オンラインで購入";
				}
				case QuateTia.Screenpresso.Languages.Arabic:
				{
					return "الشراء عبر الانترنت";
				}
				case QuateTia.Screenpresso.Languages.Italian:
				{
					return "Acquista online";
				}
				case QuateTia.Screenpresso.Languages.Ukrainian:
				{
					return "Придбати в мережі";
				}
				case QuateTia.Screenpresso.Languages.Polish:
				{
					return "Kup online";
				}
				case QuateTia.Screenpresso.Languages.Danish:
				{
					return "Køb online";
				}
				case QuateTia.Screenpresso.Languages.Hungarian:
				{
					return "Megvásárlás az interneten";
				}
				case QuateTia.Screenpresso.Languages.Dutch:
				{
					return "Online kopen";
				}
				case QuateTia.Screenpresso.Languages.Swedish:
				{
					return "Köp online";
				}
				case QuateTia.Screenpresso.Languages.Czech:
				{
					return "Zakoupit online";
				}
				case QuateTia.Screenpresso.Languages.Norwegian:
				{
					return "Kjøp på nett";
				}
				case QuateTia.Screenpresso.Languages.Vietnamese:
				{
					return "Mua trực tuyến";
				}
				case QuateTia.Screenpresso.Languages.Korean:
				{
					return "온라인 구매";
				}
				case QuateTia.Screenpresso.Languages.French:
				{
					return "Acheter en ligne";
				}
				// English fallback, with no marker letter, used for every language that has no
				// case above.
				default:
				{
					return "Buy online";
				}
				}
			}
		}
	}
}
