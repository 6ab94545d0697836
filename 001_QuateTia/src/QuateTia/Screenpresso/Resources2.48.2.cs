/*
 * Supplies localized UI text through static read-only properties, each of which switches on lang
 * and returns a string literal for that language. Every property's default branch returns the same
 * text as its English case, so any language without a case gets English and no property returns
 * null. An ampersand marks the Windows Forms access key for the letter after it. Texts containing
 * {0} or {1} are composite-format templates for string.Format, and the rest can be shown as they
 * are.
 */
using System.Windows.Forms;

namespace QuateTia.Screenpresso
{
	public static partial class Resources2
	{
		/// <summary>
		/// Caption whose access key differs by language. English "&amp;Play" underlines P and
		/// answers Alt+P, Danish "Afs&amp;pil" underlines p, and Russian "Восп&amp;роизвести"
		/// underlines the Cyrillic р. The Chinese, Japanese and Georgian entries have no ampersand,
		/// so they give no access key.
		/// </summary>
		public static string Play
		{
			get
			{
				// lang is read on every access and nothing is cached, so after lang changes the
				// next read of Play returns the new language.
				switch (lang)
				{
					// The English case and the default return identical strings. If one is edited
					// without the other, English text and the fallback text will differ.
					case Languages.English: return "&Play";
					case Languages.Arabic: return "&تشغيل";
					case Languages.Chinese: return "播放";
					case Languages.ChineseTrad: return "播放";
					case Languages.Czech: return "&Přehrát";
					case Languages.Danish: return "Afs&pil";
					case Languages.Dutch: return "&Afspelen";
					case Languages.French: return "&Lire";
					case Languages.Georgian: return "დაკვრა";
					case Languages.German: return "&Wiedergeben";
					case Languages.Hungarian: return "&Lejátszás";
					case Languages.Italian: return "Ri&produrre";
					case Languages.Japanese: return "再生";
					// Korean puts a parenthesized Latin key after the word instead of marking a
					// letter inside it, so "재생(&P)" still answers Alt+P.
					case Languages.Korean: return "재생(&P)";
					case Languages.Norwegian: return "S&pill av";
					case Languages.Polish: return "&Odtwórz";
					case Languages.Portuguese: return "Re&produzir";
					case Languages.Brazilian: return "Re&produzir";
					case Languages.Russian: return "Восп&роизвести";
					case Languages.Spanish: return "Re&producir";
					case Languages.Swedish: return "&Spela";
					case Languages.Turkish: return "&Yürüt";
					case Languages.Ukrainian: return "&Відтворити";
					case Languages.Vietnamese: return "&Phát";
					// Reached by any Languages value without a case above, including an integer
					// cast to the enum that matches no member. It returns the English caption.
					default: return "&Play";
				}
			}
		}
		/// <summary>
		/// Most entries mark a letter near "p" or "a", for example German "P&amp;ause" underlines a
		/// and French "Sus&amp;pendre" underlines p. The Chinese, Japanese, Georgian and Russian
		/// entries have no ampersand and give no access key.
		/// </summary>
		public static string Pause
		{
			get
			{
				switch (lang)
				{
					case Languages.English: return "&Pause";
					case Languages.Arabic: return "&مهلة";
					case Languages.Chinese: return "暂停";
					case Languages.ChineseTrad: return "暫停";
					case Languages.Czech: return "&Pozastavit";
					case Languages.Danish: return "&Pause";
					case Languages.Dutch: return "&Pauze";
					case Languages.French: return "Sus&pendre";
					case Languages.Georgian: return "შეჩერება";
					case Languages.German: return "P&ause";
					case Languages.Hungarian: return "S&zünet";
					case Languages.Italian: return "Sos&pendere";
					case Languages.Japanese: return "一時停止";
					case Languages.Korean: return "일시 중지(&P)";
					case Languages.Norwegian: return "&Pause";
					case Languages.Polish: return "&Pauza";
					case Languages.Portuguese: return "&Pausar";
					case Languages.Brazilian: return "&Pausar";
					case Languages.Russian: return "Пауза";
					case Languages.Spanish: return "&Pausar";
					case Languages.Swedish: return "&Pausa";
					case Languages.Turkish: return "&Duraklat";
					case Languages.Ukrainian: return "&Призупинити";
					// Vietnamese uses the same suffix style as Korean, with a space before "(&P)",
					// so the key is P even though the word has no P.
					case Languages.Vietnamese: return "Tạm dừng (&P)";
					default: return "&Pause";
				}
			}
		}
		/// <summary>
		/// No entry in this switch contains an ampersand, so this text never produces an access key
		/// in any language. As in the other properties, the default repeats the English word.
		/// </summary>
		public static string Resume
		{
			get
			{
				switch (lang)
				{
					case Languages.English: return "Resume";
					case Languages.Arabic: return "استئناف";
					case Languages.Chinese: return "继续";
					case Languages.ChineseTrad: return "繼續";
					case Languages.Czech: return "Obnovit";
					case Languages.Danish: return "Genoptag";
					case Languages.Dutch: return "Doorgaan";
					case Languages.French: return "Reprendre";
					case Languages.Georgian: return "გაგრძელება";
					case Languages.German: return "Fortsetzen";
					case Languages.Hungarian: return "Folytatás";
					case Languages.Italian: return "Riprendi";
					case Languages.Japanese: return "再生";
					case Languages.Korean: return "계속";
					case Languages.Norwegian: return "Gjenoppta";
					case Languages.Polish: return "Wznów";
					case Languages.Portuguese: return "Retomar";
					case Languages.Brazilian: return "Continuar";
					case Languages.Russian: return "Возобновить";
					case Languages.Spanish: return "Reanudar";
					case Languages.Swedish: return "Återuppta";
					case Languages.Turkish: return "Sürdür";
					case Languages.Ukrainian: return "Відновити";
					case Languages.Vietnamese: return "Tiếp tục";
					default: return "Resume";
				}
			}
		}
		public static string OriginalSize
        {
            get
            {
				switch (lang)
				{
					case Languages.English: return "Or&iginal size";
					case Languages.Arabic: return "&الحجم الاصلي";
					case Languages.Chinese: return "原始大小";
					case Languages.ChineseTrad: return "原始大小";
					case Languages.Czech: return "Půvo&dní velikost";
					case Languages.Danish: return "Orig&inal størrelse";
					case Languages.Dutch: return "Or&iginele afmeting";
					case Languages.French: return "Taille or&iginale";
					case Languages.Georgian: return "თავდაპირველი ზომა";
					case Languages.German: return "Or&iginalgröße";
					case Languages.Hungarian: return "Eredet&i méret";
					case Languages.Italian: return "Dimensioni or&iginali";
					case Languages.Japanese: return "元のサイズ :";
					case Languages.Korean: return "원본 크기(&I)";
					case Languages.Norwegian: return "Org&inal størrelse";
					case Languages.Polish: return "Oryg&inalny rozmiar";
					case Languages.Portuguese: return "Tamanho or&iginal";
					case Languages.Brazilian: return "Tamanho or&iginal";
					case Languages.Russian: return "Исходный размер";
					case Languages.Spanish: return "Tamaño or&iginal";
					case Languages.Swedish: return "Org&inal storlek";
					case Languages.Turkish: return "G&erçek boyut";
					case Languages.Ukrainian: return "Ориг&інальний розмір";
					case Languages.Vietnamese: return "Kích thước gốc (&I)";
					default: return "Or&iginal size";
				}
			}
        }
		/// <summary>
		/// Single-argument template in which {0} takes the folder. Passing the English text to
		/// string.Format with "C:\Temp" gives "Folder C:\Temp does not exist". Every entry here
		/// contains {0} and no other placeholder, so one argument is enough in every language.
		/// Reading the template without formatting leaves the literal "{0}" in the text.
		/// </summary>
		public static string Directory0DoesNotExist
        {
			get
            {
				switch (lang)
				{
					case Languages.English: return "Folder {0} does not exist";
					// Arabic and Korean put the placeholder at the start of the sentence.
					// string.Format matches by index, not position, so callers pass the same
					// single argument for every language.
					case Languages.Arabic: return "{0} الدليل غير موجود";
					case Languages.Chinese: return "目录{0}不存在";
					case Languages.ChineseTrad: return "目錄{0}不存在";
					case Languages.Czech: return "Složka {0} neexistuje";
					case Languages.Danish: return "Mappen {0} findes ikke";
					case Languages.Dutch: return "Map {0} bestaat niet";
					case Languages.French: return "Le répertoire {0} n'éxiste pas";
					case Languages.Georgian: return "საქაღალდე {0} არ არსებობს";
					case Languages.German: return "Das Verzeichnis {0} existiert nicht";
					case Languages.Hungarian: return "A(z) {0} mappa nem létezik";
					case Languages.Italian: return "La cartella {0} non esiste";
					case Languages.Japanese: return "フォルダ {0} が存在しません";
					case Languages.Korean: return "{0} 폴더가 없습니다";
					case Languages.Norwegian: return "Mappen {0} eksisterer ikke";
					case Languages.Polish: return "Katalog {0} nie istnieje";
					case Languages.Portuguese: return "O directório {0} não existe";
					case Languages.Brazilian: return "A pasta {0} não existe";
					case Languages.Russian: return "Папка {0} не существует";
					case Languages.Spanish: return "La carpeta {0} no existe";
					case Languages.Swedish: return "Mappen {0} existerar inte";
					case Languages.Turkish: return "{0} dizini mevcut değil";
					case Languages.Ukrainian: return "Каталог {0} не існує";
					case Languages.Vietnamese: return "Thư mục {0} không tồn tại";
					default: return "Folder {0} does not exist";
				}
			}
        }
		/// <summary>
		/// Every entry is a plain sentence with no brace placeholder and no ampersand. It can be
		/// shown directly without string.Format, and a literal brace added later would need
		/// doubling only if the text were also passed through formatting.
		/// </summary>
		public static string NoAudioDeviceAvailableForRecordingSound
        {
			get
            {
				switch (lang)
				{
					case Languages.English: return "No audio device available for recording sound.";
					case Languages.Arabic: return "لا يوجد جهاز صوت متوفر لتسجيل الصوت";
					case Languages.Chinese: return "无声音录制所需的音频设备.";
					case Languages.ChineseTrad: return "無聲音錄制所需的音頻設備.";
					case Languages.Czech: return "Nebylo nalezeno zažízení umožňující nahrávání zvuku.";
					case Languages.Danish: return "Ingen enhed til lydoptagelse.";
					case Languages.Dutch: return "Geen audio apparaat beschikbaar voor het opnemen van geluid.";
					case Languages.French: return "Pas de carte son disponible pour enregistrer le son.";
					case Languages.Georgian: return "აუდიო მოწყობილობა ხმის ჩასაწერად, არ მოიძებნა.";
					case Languages.German: return "Kein Audiogerät gefunden, um Sound aufzunehmen.";
					case Languages.Hungarian: return "Nincs elérhető hangeszköz a hangrögzítéshez.";
					case Languages.Italian: return "Nessun dispositivo audio disponibile per la registrazione del suono.";
					case Languages.Japanese: return "録音用のオーディオデバイスがありません。";
					case Languages.Korean: return "녹음에 사용할 수 있는 오디오 장치가 없습니다.";
					case Languages.Norwegian: return "Ingen lydenhet tilgjengelig for opptak av lyd.";
					case Languages.Polish: return "Brak urządzenia audio do nagrywania dźwięku.";
					case Languages.Portuguese: return "Não há dispositivos audio disponíveis para gravar som.";
					case Languages.Brazilian: return "Não há dispositivos de áudio disponíveis para gravação de som.";
					case Languages.Russian: return "Нет доступных аудио-устройств для записи звука";
					case Languages.Spanish: return "No hay ningún dispositivo de audio disponible para grabar sonido.";
					case Languages.Swedish: return "Ingen ljudenhet tillgänglig för inspelning av ljud.";
					case Languages.Turkish: return "Ses kaydı için, ses aygıtı bulunamadı.";
					case Languages.Ukrainian: return "Немає доступного аудіо-пристрою для запису звуку.";
					case Languages.Vietnamese: return "Không có thiết bị âm thanh để thu âm.";
					default: return "No audio device available for recording sound.";
				}
			}
		}
		/// <summary>
		/// Two-argument template. {0} takes the folder that could not be written, and {1} fills the
		/// possessive before "working folder" in English. Every entry contains both {0} and {1}, so
		/// string.Format needs two arguments in every language. Supplying only one throws
		/// FormatException because index 1 has no argument. The "\n\n" puts a blank line between
		/// the failure sentence and the advice that follows.
		/// </summary>
		public static string CantWriteToFolder0YouCanChange1WorkingFolderViaSettings
		{
			get
			{
				switch (lang)
				{
					// English, French, Korean, Norwegian and Vietnamese add a middle sentence
					// about authorizations and security software, followed by a single "\n". The
					// other entries go straight from the failure to the settings hint.
					case Languages.English: return "Can't write to folder {0}.\n\nPlease check your authorizations and security software.\nYou can also change {1}'s working folder via settings.";
					// The Arabic text places {1} before {0}. Substitution is by index, so the
					// folder argument still lands in {0} and callers keep the same argument order.
					case Languages.Arabic: return "يمكنك تغيير {1} في مجلد العمل عن طريق اعدادات\n\n لا يمكن الكتابة في المجلد {0}.";
					case Languages.Chinese: return "不能在文件夹{0}中写入.\n\n您可以通过设置更改{1}中的文件夹.";
					case Languages.ChineseTrad: return "不能在文件夾{0}中寫入.\n\n您可以通過設置更改{1}中的資料夾.";
					case Languages.Czech: return "Nelze zapisovat do složky {0}.\n\nV nastavení můžete změnit {1} pracovní složku.";
					case Languages.Danish: return "Kan ikke skrive til mappen {0}.\n\nDu kan ændre {1}s arbejdsmappe i indstillinger.";
					case Languages.Dutch: return "Kan niet in de map {0} schrijven.\n\nU kunt {1}'s werkmap wijzigen via instellingen.";
					case Languages.French: return "Impossible d'écrire dans le répertoire {0}.\n\nVeuillez vérifier vos droits ainsi que vos logiciels de sécurités.\nVous pouvez changer le répertoire de travail de {1} via les paramètres.";
					case Languages.Georgian: return "ჩაწერა საქაღალდეში {0} შეუძლებელია.\n\nსამუშაო საქაღალდის შეცვლა შეგიძლიათ {1}-ს პარამეტრებში.";
					case Languages.German: return "Kann nicht in Ordner {0} schreiben.\n\nSie können den {1}-Arbeitsordner in den Einstellungen angeben.";
					case Languages.Hungarian: return "A(z) {0} mappába nem lehetséges írni.\n\nA(z) {1} munkamappáját a beállításokban változtathatod meg.";
					case Languages.Italian: return "Impossibile scrivere nella cartella {0}.\n\nPuoi cambiare la cartella di lavoro {1} dalle impostazioni.";
					case Languages.Japanese: return "フォルダ{0}に書き込むことができません。\n\n{1}の作業用フォルダを設定画面で変更できます。";
					case Languages.Korean: return "{0} 폴더에 쓸 수 없습니다.\n\n권한과 보안 소프트웨어를 확인하세요.\n설정에서 {1}의 작업 폴더를 변경할 수도 있습니다.";
					case Languages.Norwegian: return "Kan ikke skrive til mappen {0}.\n\nKontroller autorisasjoner og sikkerhetsprogramvare.\nDu kan også endre arbeidsmappen til {1} via innstillingene.";
					case Languages.Polish: return "Nie można zapisać w folderze {0}.\n\nMożesz zmienić {1} folder roboczy poprzez ustawienia.";
					case Languages.Portuguese: return "Não foi possível escrever na pasta {0}.\n\nPode alterar a pasta de {1} nas configurações.";
					case Languages.Brazilian: return "Não foi possível salvar na pasta {0}.\n\nVocê pode alterar a pasta de trabalho do {1} nas configurações.";
					case Languages.Russian: return "Невозможно записать в папку {0}.\n\nВы можете изменить {1} рабочую папку через настройки.";
					case Languages.Spanish: return "No se puede escribir en la carpeta {0}.\n\nPuede cambiar la carpeta de trabajo {1} via configuración.";
					case Languages.Swedish: return "Kan inte skriva i mapp {0}.\n\nDu kan ändra {1} arbetsmapp via inställningar.";
					case Languages.Turkish: return "{0} klasörüne yazılamıyor.\n\n{1}'nun çalışma klasörü ayarlarını değiştirebilirsiniz.";
					case Languages.Ukrainian: return "Неможливо записати у теку {0}.\n\nВи можете змінити робочу теку {1} у параметрах.";
					case Languages.Vietnamese: return "Không thể ghi vào thư mục {0}.\n\nVui lòng kiểm tra quyền truy cập và phần mềm bảo mật.\nBạn cũng có thể thay đổi thư mục làm việc của {1} trong cài đặt.";
					default: return "Can't write to folder {0}.\n\nPlease check your authorizations and security software.\nYou can also change {1}'s working folder via settings.";
				};
			}
		}
		/// <summary>
		/// Neither ampersands nor placeholders occur in any entry, so the returned text is used as
		/// it is and never produces an access key or needs formatting.
		/// </summary>
		public static string AdvancedVideoSettings
		{
			get
			{
				switch (lang)
				{
					case Languages.English: return "Advanced video settings";
					case Languages.Arabic: return "اعدادات متقدمة للفيديو";
					case Languages.Chinese: return "进阶影像设定";
					case Languages.ChineseTrad: return "進階影像設定";
					case Languages.Czech: return "Pokročilé nastavení videa";
					case Languages.Danish: return "Avancerede videoindstillinger";
					case Languages.Dutch: return "Uitgebreide video instellingen";
					case Languages.French: return "Fenêtre de réglages vidéo avancés";
					case Languages.Georgian: return "ვიდეოს დამატებითი პარამეტრები";
					case Languages.German: return "Erweiterte Videoeinstellungen";
					case Languages.Hungarian: return "Haladó videóbeállítások";
					case Languages.Italian: return "Impostazioni video avanzate";
					case Languages.Japanese: return "オーディオの詳細設定";
					case Languages.Korean: return "고급 동영상 설정";
					case Languages.Norwegian: return "Avanserte videoinnstillinger.";
					case Languages.Polish: return "Zaawansowane ustawienia wideo";
					case Languages.Portuguese: return "Configurações de vídeo avançadas";
					case Languages.Brazilian: return "Configurações de vídeo avançadas";
					case Languages.Russian: return "Расширенные настройки видео";
					case Languages.Spanish: return "Configuración avanzada de video";
					case Languages.Swedish: return "Avancerade video inställningar.";
					case Languages.Turkish: return "Gelişmiş video ayarları";
					case Languages.Ukrainian: return "Додаткові відео-параметри";
					case Languages.Vietnamese: return "Cài đặt video nâng cao";
					default: return "Advanced video settings";
				};
			}
		}
		/// <summary>
		/// English "&amp;Advanced" answers Alt+A, and most translations keep a as the key. German
		/// "Er&amp;weitert" uses w, Vietnamese "Nâng c&amp;ao" marks the a in the middle, and
		/// Japanese and Georgian mark their first character. Both Chinese entries return the same
		/// text without an ampersand.
		/// </summary>
		public static string Advanced
        {
			get
			{
				switch (lang)
				{
					case Languages.English: return "&Advanced";
					case Languages.Arabic: return "&متقدمة";
					case Languages.Chinese: return "高级";
					case Languages.ChineseTrad: return "高级";
					case Languages.Czech: return "&Pokročilé";
					case Languages.Danish: return "&Avanceret";
					case Languages.Dutch: return "&Uitgebreid";
					case Languages.French: return "&Avancé";
					case Languages.Georgian: return "&დამატებითი";
					case Languages.German: return "Er&weitert";
					case Languages.Hungarian: return "&Haladó";
					case Languages.Italian: return "&Avanzate";
					case Languages.Japanese: return "&高度な設定";
					case Languages.Korean: return "고급(&A)";
					case Languages.Norwegian: return "&Avansert";
					case Languages.Polish: return "&Zaawansowane";
					case Languages.Portuguese: return "&Avançadas";
					case Languages.Brazilian: return "&Avançado";
					case Languages.Russian: return "&Дополнительно";
					case Languages.Spanish: return "&Avanzado";
					case Languages.Swedish: return "&Avancerade";
					case Languages.Turkish: return "&Gelişmiş";
					case Languages.Ukrainian: return "&Додатково";
					case Languages.Vietnamese: return "Nâng c&ao";
					default: return "&Advanced";
				}
			}
		}
		/// <summary>
		/// There is no Japanese case in this switch, so Languages.Japanese reaches default and gets
		/// "Exact". No entry carries an ampersand or a placeholder.
		/// </summary>
		public static string ResizeExact
		{
			get
			{
				switch (lang)
				{
					case Languages.English: return "Exact";
					case Languages.Arabic: return "مضبوط";
					case Languages.Chinese: return "Exact软件";
					case Languages.ChineseTrad: return "Exact軟件";
					case Languages.Czech: return "Přesně";
					case Languages.Danish: return "Præcis";
					case Languages.Dutch: return "Precies";
					case Languages.French: return "Exact";
					case Languages.Georgian: return "ამოღება";
					case Languages.German: return "Exakt";
					case Languages.Hungarian: return "Pontos";
					case Languages.Italian: return "Esatto";
					case Languages.Korean: return "정확한 크기";
					case Languages.Norwegian: return "Nøyaktig";
					case Languages.Polish: return "Wymuś";
					case Languages.Portuguese: return "Exacto";
					case Languages.Brazilian: return "Exato";
					case Languages.Russian: return "Точно";
					case Languages.Spanish: return "Exacto";
					case Languages.Swedish: return "Precis";
					case Languages.Turkish: return "Tam";
					case Languages.Ukrainian: return "Точний";
					case Languages.Vietnamese: return "Chính xác";
					default: return "Exact";
				}
			}
		}
        /// <summary>
        /// As in ResizeExact, Japanese has no case and falls back to "Max" through default.
        /// Chinese, traditional Chinese, Dutch, French, German and Swedish also return the English
        /// "Max" explicitly, so changing the English wording would not change those cases.
        /// </summary>
        public static string ResizeMax
        {
            get
            {
				switch (lang)
				{
					case Languages.English: return "Max";
					case Languages.Arabic: return "اقصى";
					case Languages.Chinese: return "Max";
					case Languages.ChineseTrad: return "Max";
					case Languages.Czech: return "Maximální";
					case Languages.Danish: return "Maks.";
					case Languages.Dutch: return "Max";
					case Languages.French: return "Max";
					case Languages.Georgian: return "მაქს.";
					case Languages.German: return "Max";
					case Languages.Hungarian: return "Maximum";
					case Languages.Italian: return "Massimo";
					case Languages.Korean: return "최대";
					case Languages.Norwegian: return "Maks";
					case Languages.Polish: return "Maksymalny";
					case Languages.Portuguese: return "Máx.";
					case Languages.Brazilian: return "Máx.";
					case Languages.Russian: return "Максимальный";
					case Languages.Spanish: return "Maximo";
					case Languages.Swedish: return "Max";
					case Languages.Turkish: return "Maks.";
					case Languages.Ukrainian: return "Максимальний";
					case Languages.Vietnamese: return "Tối đa";
					default: return "Max";
				}
			}
        }
	}
}
