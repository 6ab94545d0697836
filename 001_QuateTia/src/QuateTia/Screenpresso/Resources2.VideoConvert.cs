/*
 * Returns interface captions as static string properties, each choosing its text by switching on
 * the shared lang value over the Languages cases. Nothing is cached: every getter recomputes its
 * result on each read. A caption shown before lang changes therefore keeps its old text until the
 * property is read again. Any language without its own case reaches the default branch, which
 * returns English, so every property yields a non-null string. The captions cover resize choices,
 * quality levels, conversion, opening files with another program, recording control and
 * highlighting.
 */
using System;
using System.Resources;
using System.Windows;
using Newtonsoft.Json;

namespace QuateTia.Screenpresso
{
	public static partial class Resources2
	{
		/// <summary>
		/// Caption for the resize option that fits an image to a maximum size. Chinese, ChineseTrad
		/// and Japanese return the same text as the default branch, so those three languages see
		/// English here even though they have their own cases.
		/// </summary>
		public static string ResizeFitMax
		{
			get
			{
				// The switch is evaluated on every get. Reading the property twice with a change
				// to lang in between can give two different strings.
				switch (lang)
				{
					case Languages.French: return "Ajusté";
					case Languages.Spanish: return "Ajustar al maximo";
					case Languages.Chinese: return "Fit Max";
					case Languages.ChineseTrad: return "Fit Max";
					case Languages.German: return "Max einpassen";
					case Languages.Turkish: return "Maks. Uyarlama";
					case Languages.Georgian: return "მორგება";
					case Languages.Russian: return "Максимальная подгонка";
					case Languages.Portuguese: return "Ajustar";
					case Languages.Brazilian: return "Ajustar";
					case Languages.Japanese: return "Fit Max";
					case Languages.Arabic: return "اقصى ملائمة";
					case Languages.Italian: return "Aggiusta";
					case Languages.Ukrainian: return "Максимальний припасований";
					case Languages.Polish: return "Maksymalna korekta";
					case Languages.Danish: return "Pas til maks.";
					case Languages.Hungarian: return "Maximális illesztés";
					case Languages.Dutch: return "Maximum instellen";
					case Languages.Swedish: return "Passa max";
					case Languages.Czech: return "Přizpůsobit maximu";
					case Languages.Norwegian: return "Tilpass maks";
					case Languages.Korean: return "최대 크기에 맞춤";
					case Languages.Vietnamese: return "Vừa kích thước tối đa";
					// The default branch covers both English and any Languages value not listed
					// above, so adding a new language without a case here silently gives English
					// text rather than an error.
					default: return "Fit Max";
				}
			}
		}
		/// <summary>
		/// Caption for the option that leaves a value unchanged. Unlike its neighbours, this switch
		/// has no case for Chinese, Portuguese, Japanese, Ukrainian or Danish. Those languages fall
		/// through to the English default.
		/// </summary>
		public static string NoChange
		{
			get
			{
				// Only the languages listed below get translated text; the switch has no
				// fall-through between cases, so each case returns its own string directly.
				switch (lang)
				{
					case Languages.French: return "Pas de changement";
					case Languages.Spanish: return "No modificar";
					case Languages.ChineseTrad: return "不變更";
					case Languages.German: return "Keine Änderung";
					case Languages.Turkish: return "Değişiklik yok";
					case Languages.Georgian: return "უცვლელი";
					case Languages.Russian: return "Без изменений";
					case Languages.Brazilian: return "Não alterar";
					case Languages.Arabic: return "لا تغيير";
					case Languages.Italian: return "Nessun cambiamento";
					case Languages.Polish: return "Brak zmian";
					case Languages.Hungarian: return "Nincs változás";
					case Languages.Dutch: return "Geen wijziging";
					case Languages.Swedish: return "Ingen ändring";
					case Languages.Czech: return "Beze změn";
					case Languages.Norwegian: return "Ingen endring";
					case Languages.Korean: return "변경 없음";
					case Languages.Vietnamese: return "Không thay đổi";
					// Reached for English and for the five languages with no case above, giving
					// "No change" in each of them.
					default: return "No change";
				}
			}
		}
		/// <summary>
		/// Label text for the resize type selector. Most translations end with a colon, and some
		/// (French, Turkish, Polish, Danish, Dutch) put a space before it. The Italian text has no
		/// colon at all, so a layout that relies on the colon is not consistent across languages.
		/// </summary>
		public static string ResizeType
		{
			get
			{
				switch (lang)
				{
					case Languages.French: return "Redimensionnement :";
					case Languages.Spanish: return "Tipo de redimensionado:";
					case Languages.Chinese: return "调整大小的类型:";
					case Languages.ChineseTrad: return "調整大小的類型:";
					case Languages.German: return "Größe anpassen:";
					case Languages.Turkish: return "Boyutlandırma türü :";
					case Languages.Georgian: return "ზომის შეცვლა:";
					case Languages.Russian: return "Тип изменения размера:";
					case Languages.Portuguese: return "Tipo de redim.:";
					case Languages.Brazilian: return "Tipo de redimens.:";
					case Languages.Japanese: return "サイズ変更の種類：";
					case Languages.Arabic: return "نوع التحجم:";
					case Languages.Italian: return "Tipo ridimensionamento";
					case Languages.Ukrainian: return "Тип зміни розміру:";
					case Languages.Polish: return "Typ zmiany wielkości :";
					case Languages.Danish: return "Størrelse :";
					case Languages.Hungarian: return "Átméretezés típusa:";
					case Languages.Dutch: return "Grootte aanpassen :";
					case Languages.Swedish: return "Ändra storlekstyp:";
					case Languages.Czech: return "Druh změny velikosti:";
					case Languages.Norwegian: return "Endre type størrelse:";
					case Languages.Korean: return "크기 조정 유형:";
					case Languages.Vietnamese: return "Kiểu đổi kích thước:";
					// English label, also used for any language without a case, ending with a
					// colon like most of the translated forms.
					default: return "Resize type:";
				}
			}
		}
		/// <summary>
		/// First of three quality captions (High, Medium, Low) that share the same set of language
		/// cases. A translation added to one of them needs matching cases in the other two, or that
		/// language shows a mix of translated and English text.
		/// </summary>
		public static string QualityHigh
		{
			get
			{
				switch (lang)
				{
					case Languages.French: return "Elevée";
					case Languages.Spanish: return "Alto";
					case Languages.Chinese: return "高";
					case Languages.ChineseTrad: return "高";
					case Languages.German: return "Hoch";
					case Languages.Turkish: return "Yüksek";
					case Languages.Georgian: return "მაღალი";
					case Languages.Russian: return "Высокое";
					case Languages.Portuguese: return "Elevado";
					case Languages.Brazilian: return "Alto";
					case Languages.Japanese: return "高";
					case Languages.Arabic: return "عالي";
					case Languages.Italian: return "Elevato";
					case Languages.Ukrainian: return "Висока";
					case Languages.Polish: return "Wysoki";
					case Languages.Danish: return "Høj";
					case Languages.Hungarian: return "Magas";
					case Languages.Dutch: return "Hoog";
					case Languages.Swedish: return "Hög";
					case Languages.Czech: return "Vysoká";
					case Languages.Norwegian: return "Høy";
					case Languages.Korean: return "높음";
					case Languages.Vietnamese: return "Cao";
					// English text, also returned for any unlisted language.
					default: return "High";
				}
			}
		}
		/// <summary>
		/// Middle quality level. Danish, Swedish and Norwegian return the same word as the English
		/// default.
		/// </summary>
		public static string QualityMedium
		{
			get
			{
				switch (lang)
				{
					case Languages.French: return "Moyenne";
					case Languages.Spanish: return "Medio";
					case Languages.Chinese: return "中";
					case Languages.ChineseTrad: return "中";
					case Languages.German: return "Mittel";
					case Languages.Turkish: return "Orta";
					case Languages.Georgian: return "საშუალო";
					case Languages.Russian: return "Среднее";
					case Languages.Portuguese: return "Médio";
					case Languages.Brazilian: return "Médio";
					case Languages.Japanese: return "中";
					case Languages.Arabic: return "متوسط";
					case Languages.Italian: return "Medio";
					case Languages.Ukrainian: return "Середня";
					case Languages.Polish: return "Średni";
					case Languages.Danish: return "Medium";
					case Languages.Hungarian: return "Közepes";
					case Languages.Dutch: return "Midden";
					case Languages.Swedish: return "Medium";
					case Languages.Czech: return "Střední";
					case Languages.Norwegian: return "Medium";
					case Languages.Korean: return "중간";
					case Languages.Vietnamese: return "Trung bình";
					default: return "Medium";
				}
			}
		}
		/// <summary>
		/// Lowest quality level, following the same language cases as QualityHigh and
		/// QualityMedium.
		/// </summary>
		public static string QualityLow
		{
			get
			{
				switch (lang)
				{
					case Languages.French: return "Basse";
					case Languages.Spanish: return "Bajo";
					case Languages.Chinese: return "低";
					case Languages.ChineseTrad: return "低";
					case Languages.German: return "Niedrig";
					case Languages.Turkish: return "Düşük";
					case Languages.Georgian: return "დაბალი";
					case Languages.Russian: return "Низкое";
					case Languages.Portuguese: return "Reduzido";
					case Languages.Brazilian: return "Baixo";
					case Languages.Japanese: return "低";
					case Languages.Arabic: return "منخفض";
					case Languages.Italian: return "Minimo";
					case Languages.Ukrainian: return "Низька";
					case Languages.Polish: return "Niski";
					case Languages.Danish: return "Lav";
					case Languages.Hungarian: return "Alacsony";
					case Languages.Dutch: return "Laag";
					case Languages.Swedish: return "Låg";
					case Languages.Czech: return "Nízká";
					case Languages.Norwegian: return "Lav";
					case Languages.Korean: return "낮음";
					case Languages.Vietnamese: return "Thấp";
					default: return "Low";
				}
			}
		}
		/// <summary>
		/// Caption for the convert action. In Windows Forms control and menu text, an ampersand
		/// marks the next character as the keyboard access key and is not drawn itself. Each
		/// translation therefore picks its own access letter.
		/// </summary>
		public static string Convert
		{
			get
			{
				switch (lang)
				{
					// In French and Spanish the ampersand sits before "o", matching the English
					// access key O.
					case Languages.French: return "C&onvertir";
					case Languages.Spanish: return "C&onvertir";
					// The Chinese, ChineseTrad and Japanese texts contain no ampersand, so this
					// caption has no access key in those languages.
					case Languages.Chinese: return "转换";
					case Languages.ChineseTrad: return "轉換";
					// German places the access key on "l" and Turkish on "n", so the shortcut
					// letter differs from English in these languages.
					case Languages.German: return "Umwande&ln";
					case Languages.Turkish: return "Dö&nüştür";
					case Languages.Georgian: return "კ&ონვერტაცია";
					case Languages.Russian: return "К&онвертировать";
					case Languages.Portuguese: return "C&onverter";
					case Languages.Brazilian: return "C&onverter";
					case Languages.Japanese: return "変換";
					case Languages.Arabic: return "تح&ويل";
					case Languages.Italian: return "C&onverti";
					// Ukrainian, Polish, Hungarian and Swedish put the ampersand first, making the
					// first letter of the word the access key.
					case Languages.Ukrainian: return "&Конвертувати";
					case Languages.Polish: return "&Konwertuj";
					case Languages.Danish: return "K&onvertér";
					case Languages.Hungarian: return "&Konvertálás";
					case Languages.Dutch: return "C&onverteren";
					case Languages.Swedish: return "&Konvertera";
					case Languages.Czech: return "K&onvertovat";
					case Languages.Norwegian: return "K&onverter";
					// Korean and Vietnamese keep the Latin access key O by adding it in
					// parentheses after the native word, since that word has no letter O to mark.
					case Languages.Korean: return "변환(&O)";
					case Languages.Vietnamese: return "Chuyển đổi (&O)";
					// English default with the access key on "o", also used for any unlisted
					// language.
					default: return "C&onvert";
				}
			}
		}
	}
}
