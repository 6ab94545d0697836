/*
 * Supplies the translated text for a set of menu entries as read-only static properties on
 * Resources2. Every getter switches on the class's shared lang value each time it is read and
 * returns a string literal for that language. Nothing is cached, so a change to lang shows up on
 * the next read with no extra call. A Languages value without its own case, English included,
 * falls through to default and gets the English text. An ampersand marks the access-key letter in
 * Windows menu text; scripts without Latin letters append it in parentheses, as in "(&A)".
 */
using System;

namespace QuateTia.Screenpresso
{
	public static partial class Resources2
	{
		#region Properties
		/// <summary>
		/// Label for capturing every screen at once. Example: with lang set to Languages.German the
		/// switch matches that case and returns "Screenshot alle Bildschirme". A value with no case
		/// here, such as English, reaches default and returns "Screenshot all screens". None of
		/// these strings carries an ampersand, so the entry gets no access key from this text.
		/// </summary>
		public static String ScreenshotAllScreens
		{
			get
			{
				// lang is read on every get instead of being copied into a field, so callers that
				// rebuild their menus after changing the language get the new text with no reset
				// step.
				switch (lang)
				{
					case Languages.Spanish:
						return "Captura todas las pantallas";

					case Languages.Chinese:
						return "捕获所有屏幕";

					case Languages.ChineseTrad:
						return "捕獲所有屏幕";

					case Languages.German:
						return "Screenshot alle Bildschirme";

					case Languages.Turkish:
						return "Tüm ekranları yakalayın";

					case Languages.Georgian:
						return "გადაიღეთ ყველა ეკრანი";

					case Languages.Russian:
						return "Захват всех экранов";

					case Languages.Portuguese:
						return "Capture todas as telas";

					case Languages.Brazilian:
						return "Capture todas as telas";

					case Languages.Japanese:
						return "すべての画面をキャプチャする";

					case Languages.Arabic:
						return "التقط جميع الشاشات";

					case Languages.Italian:
						return "Cattura tutti gli schermi";

					case Languages.Ukrainian:
						return "Зніміть всі екрани";

					case Languages.Polish:
						return "Uchwyć wszystkie ekrany";

					case Languages.Danish:
						return "Optag alle skærme";

					case Languages.Hungarian:
						return "Rögzítse az összes képernyőt";

					case Languages.Dutch:
						return "Leg alle schermen vast";

					case Languages.Swedish:
						return "Fånga alla skärmar";

					case Languages.Czech:
						return "Zachyťte všechny obrazovky";

					case Languages.Norwegian:
						return "Fang alle skjermer";

					case Languages.Vietnamese:
						return "Chụp tất cả màn hình";

					case Languages.Korean:
						return "모든 화면 캡처";

					case Languages.French:
						return "Capturez tous les écrans";

					// Catches English and any Languages member that has no case above, so the
					// getter always returns a non-null string, whatever lang holds.
					default:
						return "Screenshot all screens";
				}
			}
		}

		/// <summary>
		/// Label for a capture that scrolls through content, built the same way as
		/// ScreenshotAllScreens: one switch on lang, one literal per case, English by default.
		/// </summary>
		public static String ScreenshotAutoscroll
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "Captura con desplazamiento";

					case Languages.Chinese:
						return "滚动截图";

					case Languages.ChineseTrad:
						return "捲動擷取";

					case Languages.German:
						return "Scrollende Aufnahme";

					case Languages.Turkish:
						return "Kaydırmalı yakalama";

					case Languages.Georgian:
						return "გადახვევით გადაღება";

					case Languages.Russian:
						return "Захват с прокруткой";

					case Languages.Portuguese:
						return "Captura com deslocamento";

					// Portuguese and Brazilian are separate enum members with their own cases, so
					// their texts can differ. Here Brazilian returns "rolagem" where Portuguese
					// returns "deslocamento".
					case Languages.Brazilian:
						return "Captura com rolagem";

					case Languages.Japanese:
						return "スクロールキャプチャ";

					case Languages.Arabic:
						return "التقاط مع التمرير";

					case Languages.Italian:
						return "Cattura con scorrimento";

					case Languages.Ukrainian:
						return "Захоплення з прокручуванням";

					case Languages.Polish:
						return "Zrzut z przewijaniem";

					case Languages.Danish:
						return "Rulleoptagelse";

					case Languages.Hungarian:
						return "Görgetéses rögzítés";

					case Languages.Dutch:
						return "Scrollende opname";

					case Languages.Swedish:
						return "Rullande skärmdump";

					case Languages.Czech:
						return "Zachycení s posouváním";

					case Languages.Norwegian:
						return "Rullende skjermbilde";

					case Languages.Vietnamese:
						return "Chụp cuộn";

					case Languages.Korean:
						return "스크롤 캡처";

					case Languages.French:
						return "Capture avec défilement";

					default:
						return "Scrolling capture";
				}
			}
		}

		/// <summary>
		/// Singular label paired with Workspaces. Each language case returns a fixed literal;
		/// default returns "Workspace".
		/// </summary>
		public static String Workspace
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "Espacio de trabajo";

					case Languages.Chinese:
						return "工作区";

					case Languages.ChineseTrad:
						return "工作區";

					case Languages.German:
						return "Arbeitsbereich";

					case Languages.Turkish:
						return "Çalışma alanı";

					case Languages.Georgian:
						return "სამუშაო სივრცე";

					case Languages.Russian:
						return "Рабочая область";

					case Languages.Portuguese:
						return "Área de trabalho";

					case Languages.Brazilian:
						return "Espaço de trabalho";

					case Languages.Japanese:
						return "ワークスペース";

					case Languages.Arabic:
						return "مكان العمل";

					case Languages.Italian:
						return "Area di lavoro";

					case Languages.Ukrainian:
						return "Робочий простір";

					case Languages.Polish:
						return "Obszar roboczy";

					case Languages.Danish:
						return "Arbejdsområde";

					case Languages.Hungarian:
						return "Munkaterület";

					case Languages.Dutch:
						return "Werkruimte";

					case Languages.Swedish:
						return "Arbetsyta";

					case Languages.Czech:
						return "Pracovní prostor";

					case Languages.Norwegian:
						return "Arbeidsområde";

					case Languages.Vietnamese:
						return "Không gian làm việc";

					case Languages.Korean:
						return "작업 공간";

					case Languages.French:
						return "Espace de travail";

					default:
						return "Workspace";
				}
			}
		}

		/// <summary>
		/// Plural label paired with Workspace. For Japanese, Traditional Chinese and Italian this
		/// getter returns exactly the same string as Workspace, so code that compares menu text
		/// cannot tell the two entries apart in those languages.
		/// </summary>
		public static String Workspaces
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "Áreas de trabajo";

					case Languages.Chinese:
						return "工作空间";

					case Languages.ChineseTrad:
						return "工作區";

					case Languages.German:
						return "Arbeitsbereiche";

					case Languages.Turkish:
						return "Çalışma alanları";

					case Languages.Georgian:
						return "სამუშაო ადგილი";

					case Languages.Russian:
						return "Рабочие области";

					case Languages.Portuguese:
						return "Áreas de trabalho";

					case Languages.Brazilian:
						return "Espaços de Trabalho";

					case Languages.Japanese:
						return "ワークスペース";

					case Languages.Arabic:
						return "مساحات العمل";

					case Languages.Italian:
						return "Area di lavoro";

					case Languages.Ukrainian:
						return "Робочі області";

					case Languages.Polish:
						return "Przestrzenie robocze";

					case Languages.Danish:
						return "Arbejdsområder";

					case Languages.Hungarian:
						return "Munkaterületek";

					case Languages.Dutch:
						return "Terug Werkplaatsen";

					case Languages.Swedish:
						return "Arbetsytor";

					case Languages.Czech:
						return "Pracovní prostory";

					case Languages.Norwegian:
						return "Arbeidsområder";

					case Languages.Vietnamese:
						return "Các không gian làm việc";

					case Languages.Korean:
						return "작업 공간 목록";

					case Languages.French:
						return "Espaces de travail";

					default:
						return "Workspaces";
				}
			}
		}

		/// <summary>
		/// Menu label for adding images, with an access key. In most cases the ampersand comes
		/// first, so the first letter becomes the key, such as A in "&amp;Add images". The cases
		/// below show the other placements that come with the translated text.
		/// </summary>
		public static String AddImages
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "&Agregar imágenes";

					case Languages.Chinese:
						return "&添加图像";

					case Languages.ChineseTrad:
						// This case returns a different ampersand character from the one in the
						// Simplified Chinese case above, so the string is passed on exactly as
						// written.
						return "＆添加圖片";

					case Languages.German:
						return "&Bilder hinzufügen";

					case Languages.Turkish:
						return "&Resim ekleme";

					case Languages.Georgian:
						return "&სურათების დამატება";

					case Languages.Russian:
						return "&Добавить изображения";

					case Languages.Portuguese:
						return "&Adicionar imagens";

					case Languages.Brazilian:
						return "&Adicionar Imagens";

					case Languages.Japanese:
						return "&画像を追加";

					case Languages.Arabic:
						return "&اضافة صور";

					case Languages.Italian:
						return "&Aggiungi immagini";

					case Languages.Ukrainian:
						return "&Додати зображення";

					case Languages.Polish:
						return "&Dodaj obrazy";

					case Languages.Danish:
						return "&Tilføj billeder";

					case Languages.Hungarian:
						// The ampersand sits inside the word here, so the access key is "p" rather
						// than the first letter "K".
						return "Ké&pek hozzáadása";

					case Languages.Dutch:
						return "&Plaatjes toevoegen";

					case Languages.Swedish:
						return "&Lägg till bilder";

					case Languages.Czech:
						return "&Přidat obrázky";

					case Languages.Norwegian:
						return "&Legg til bilder";

					case Languages.Vietnamese:
						// Vietnamese and Korean keep "A" as the key by appending "(&A)" after the
						// translated text, the same pattern the Chinese cases use in About and
						// SaveAs.
						return "Thêm ảnh (&A)";

					case Languages.Korean:
						return "이미지 추가(&A)";

					case Languages.French:
						return "&Ajouter des images";

					default:
						return "&Add images";
				}
			}
		}

		/// <summary>
		/// Label for starting a video recording. No case puts an ampersand in the text, so this
		/// entry has no access key in any language.
		/// </summary>
		public static String RecordVideo
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "Grabar video";

					case Languages.Chinese:
						return "视频opnemen";

					case Languages.ChineseTrad:
						return "錄製視頻";

					case Languages.German:
						return "Video aufzeichnen";

					case Languages.Turkish:
						return "Video kaydı";

					case Languages.Georgian:
						return "ვიდეოს ჩაწერა";

					case Languages.Russian:
						return "Запись видео";

					case Languages.Portuguese:
						return "Vídeo gravado";

					case Languages.Brazilian:
						return "Gravar vídeo";

					case Languages.Japanese:
						return "録画";

					case Languages.Arabic:
						return "تسجيل الفيديو";

					case Languages.Italian:
						return "Registra video";

					case Languages.Ukrainian:
						return "Запис відео";

					case Languages.Polish:
						return "Nagrywaj ekran";

					case Languages.Danish:
						return "Optag video";

					case Languages.Hungarian:
						return "Videó felvétele";

					case Languages.Dutch:
						return "Video opnemen";

					case Languages.Swedish:
						return "Spela in video";

					case Languages.Czech:
						return "Nahrávat video";

					case Languages.Norwegian:
						return "Spill inn video";

					case Languages.Vietnamese:
						return "Quay video";

					case Languages.Korean:
						return "동영상 녹화";

					case Languages.French:
						return "Enregistrer une vidéo";

					default:
						return "Record video";
				}
			}
		}

		/// <summary>
		/// Label for recording a chosen area of the screen as video. It follows the same
		/// switch-on-lang pattern with an English default. Portuguese and Brazilian both map to the
		/// same literal here.
		/// </summary>
		public static String RecordVideoRegion
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "Grabar una región de video";

					case Languages.Chinese:
						return "保存视频区域";

					case Languages.ChineseTrad:
						return "錄製視頻區域";

					case Languages.German:
						return "Bereich als Video aufzeichnen";

					case Languages.Turkish:
						return "Video kayıt bölgesi";

					case Languages.Georgian:
						return "მონაკვეთზე ვიდეოს გადაღება";

					case Languages.Russian:
						return "Запись области видео";

					case Languages.Portuguese:
						return "Gravar região em vídeo";

					case Languages.Brazilian:
						return "Gravar região em vídeo";

					case Languages.Japanese:
						return "指定領域の録画";

					case Languages.Arabic:
						return "تسجيل منطقة الفيديو";

					case Languages.Italian:
						return "Registra video di una regione";

					case Languages.Ukrainian:
						return "Запис відео-області";

					case Languages.Polish:
						return "Region nagrywania ekranu";

					case Languages.Danish:
						return "Optag video (vælg område)";

					case Languages.Hungarian:
						return "Videó felvétel területe";

					case Languages.Dutch:
						return "Video bereik opnemen";

					case Languages.Swedish:
						return "Spela in video område";

					case Languages.Czech:
						return "Nahrávat video oblasti";

					case Languages.Norwegian:
						return "Spill inn videoområde";

					case Languages.Vietnamese:
						return "Quay video một vùng";

					case Languages.Korean:
						return "영역 동영상 녹화";

					case Languages.French:
						return "Enregistrer une région vidéo";

					default:
						return "Record video region";
				}
			}
		}


		/// <summary>
		/// Label for the settings entry. No case adds an ampersand. Some languages share a literal,
		/// such as Portuguese and Brazilian, or Japanese and Traditional Chinese with "設定".
		/// </summary>
		public static String Settings
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "Configuración";

					case Languages.Chinese:
						return "设置";

					case Languages.ChineseTrad:
						return "設定";

					case Languages.German:
						return "Einstellungen";

					case Languages.Turkish:
						return "Ayarlar";

					case Languages.Georgian:
						return "პარამეტრები";

					case Languages.Russian:
						return "Настройки";

					case Languages.Portuguese:
						return "Configurações";

					case Languages.Brazilian:
						return "Configurações";

					case Languages.Japanese:
						return "設定";

					case Languages.Arabic:
						return "الاعدادات";

					case Languages.Italian:
						return "Impostazioni";

					case Languages.Ukrainian:
						return "Параметри";

					case Languages.Polish:
						return "Ustawienia";

					case Languages.Danish:
						return "Indstillinger";

					case Languages.Hungarian:
						return "Beállítások";

					case Languages.Dutch:
						return "Instellingen";

					case Languages.Swedish:
						return "Inställningar";

					case Languages.Czech:
						return "Nastavení";

					case Languages.Norwegian:
						return "Innstillinger";

					case Languages.Vietnamese:
						return "Cài đặt";

					case Languages.Korean:
						return "설정";

					case Languages.French:
						return "Paramètres";

					default:
						return "Settings";
				}
			}
		}

		/// <summary>
		/// Label for the help entry, chosen the same way: one literal per language and English by
		/// default. Dutch returns the same text as the default.
		/// </summary>
		public static String Help
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "Ayuda";

					case Languages.Chinese:
						return "帮助";

					case Languages.ChineseTrad:
						return "說明";

					case Languages.German:
						return "Hilfe";

					case Languages.Turkish:
						return "Yardım";

					case Languages.Georgian:
						return "დახმარება";

					case Languages.Russian:
						return "Справка";

					case Languages.Portuguese:
						return "Ajuda";

					case Languages.Brazilian:
						return "Ajuda";

					case Languages.Japanese:
						return "ヘルプ";

					case Languages.Arabic:
						return "التعليمات";

					case Languages.Italian:
						return "Guida";

					case Languages.Ukrainian:
						return "Довідка";

					case Languages.Polish:
						return "Pomoc";

					case Languages.Danish:
						return "Hjælp";

					case Languages.Hungarian:
						return "Súgó";

					case Languages.Dutch:
						return "Help";

					case Languages.Swedish:
						return "Hjälp";

					case Languages.Czech:
						return "Pomoc";

					case Languages.Norwegian:
						return "Hjelp";

					case Languages.Vietnamese:
						return "Trợ giúp";

					case Languages.Korean:
						return "도움말";

					case Languages.French:
						return "Aide";

					default:
						return "Help";
				}
			}
		}

		/// <summary>
		/// Label for the about entry. Most cases carry an ampersand, but the Russian, Japanese and
		/// Hungarian cases do not, so in those languages the entry gets no access key from this
		/// text.
		/// </summary>
		public static String About
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "&Acerca de";

					case Languages.Chinese:
						return "关于(&A)";

					case Languages.ChineseTrad:
						return "關於(&A)";

					case Languages.German:
						return "&Über";

					case Languages.Turkish:
						return "&Hakkında";

					case Languages.Georgian:
						return "&პროგრამის შესახებ";

					case Languages.Russian:
						// The Russian text ends in an ellipsis and has no ampersand, and SaveAs
						// and SaveAsLong below use the same form for Russian.
						return "О программе...";

					case Languages.Portuguese:
						return "&Acerca de";

					case Languages.Brazilian:
						return "&Sobre";

					case Languages.Japanese:
						return "製品情報";

					case Languages.Arabic:
						return "&حول";

					case Languages.Italian:
						return "&Info su";

					case Languages.Ukrainian:
						return "&Про програму";

					case Languages.Polish:
						return "&O Programie";

					case Languages.Danish:
						return "&Om";

					case Languages.Hungarian:
						return "Névjegy";

					case Languages.Dutch:
						return "&Over";

					case Languages.Swedish:
						return "&Om";

					case Languages.Czech:
						return "&O Programu";

					case Languages.Norwegian:
						return "&Om";

					case Languages.Vietnamese:
						return "Giới thiệu (&A)";

					case Languages.Korean:
						return "정보(&A)";

					case Languages.French:
						return "&A propos";

					default:
						return "&About"; 
				}
			}
		}

		/// <summary>
		/// Short form of the save-as label, paired with SaveAsLong. The access key is usually the
		/// first letter, but Danish and Ukrainian put the ampersand on the second word, and French
		/// places it inside the word.
		/// </summary>
		public static String SaveAs
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "&Guardar como";

					case Languages.Chinese:
						return "保存为(&S)";

					case Languages.ChineseTrad:
						return "另存為(&S)";

					case Languages.German:
						return "&Speichern unter";

					case Languages.Turkish:
						return "&Farklı kaydet";

					case Languages.Georgian:
						return "შენახვა";

					case Languages.Russian:
						return "Сохранить как...";

					case Languages.Portuguese:
						return "&Gravar como";

					case Languages.Brazilian:
						return "&Salvar como";

					case Languages.Japanese:
						return "別名で保存";

					case Languages.Arabic:
						return "&حفظ باسم";

					case Languages.Italian:
						return "&Salva come";

					case Languages.Ukrainian:
						return "Зберегти &як";

					case Languages.Polish:
						return "&Zapisz jako";

					case Languages.Danish:
						return "Gem &som";

					case Languages.Hungarian:
						return "&Mentés mint";

					case Languages.Dutch:
						return "&Opslaan als";

					case Languages.Swedish:
						return "&Spara som";

					case Languages.Czech:
						return "&Uložit jako";

					case Languages.Norwegian:
						return "&Lagre som";

					case Languages.Vietnamese:
						return "Lưu thành (&S)";

					case Languages.Korean:
						return "다른 이름으로 저장(&S)";

					case Languages.French:
						// The ampersand before "s" makes s the access key, keeping the same key
						// letter as the English default "&Save as".
						return "Enregi&strer";

					default:
						return "&Save as";
				}
			}
		}

		/// <summary>
		/// Long form of the save-as label. In most cases it is the SaveAs text with "..." added,
		/// such as "&amp;Save as" turning into "&amp;Save as...". Georgian and Russian return
		/// exactly the SaveAs text, and French adds the word "sous" before the ellipsis, so callers
		/// should not build this string by appending to SaveAs.
		/// </summary>
		public static String SaveAsLong
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "&Guardar como...";

					case Languages.Chinese:
						return "保存为(&S)...";

					case Languages.ChineseTrad:
						return "另存為(&S)...";

					case Languages.German:
						return "&Speichern als...";

					case Languages.Turkish:
						return "&Farklı kaydet...";

					case Languages.Georgian:
						return "შენახვა";

					case Languages.Russian:
						return "Сохранить как...";

					case Languages.Portuguese:
						return "&Gravar como...";

					case Languages.Brazilian:
						return "&Salvar como...";

					case Languages.Japanese:
						return "別名で保存...";

					case Languages.Arabic:
						return "&حفظ باسم ...";

					case Languages.Italian:
						return "&Salva come...";

					case Languages.Ukrainian:
						return "Зберегти &як...";

					case Languages.Polish:
						return "&Zapisz jako...";

					case Languages.Danish:
						return "Gem &som...";

					case Languages.Hungarian:
						return "&Mentés mint...";

					case Languages.Dutch:
						return "&Opslaan als...";

					case Languages.Swedish:
						return "&Spara som...";

					case Languages.Czech:
						return "&Uložit jako...";

					case Languages.Norwegian:
						return "&Lagre som...";

					case Languages.Vietnamese:
						return "Lưu thành (&S)...";

					case Languages.Korean:
						return "다른 이름으로 저장(&S)...";

					case Languages.French:
						return "Enregi&strer sous...";

					// Default keeps the same access key as SaveAs, so switching between the short
					// and long label does not change the key.
					default:
						return "&Save as...";
				}
			}
		}
		#endregion
	}
}
