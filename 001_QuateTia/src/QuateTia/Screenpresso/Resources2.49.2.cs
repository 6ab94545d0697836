/*
 * Supplies user-interface captions, each translated into the language held in the shared lang
 * value. The captions cover resizing, image quality, conversion, opening a file with another
 * program, screen recording and highlighting. Every property is a read-only static getter that
 * switches on lang each time it is read and returns a string literal. Nothing is cached, so a
 * change to lang shows up on the next read. A language without its own case falls through to the
 * default English text, so every getter returns a non-null string for any lang value.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Returns the caption for fitting to the maximum size. Read it again after lang changes
        /// instead of storing the result, because the text is chosen fresh on every access.
        /// </summary>
        public static string ResizeFitMax
        {
            // Getter only: with no setter, a caption can be changed only by editing the literal in
            // its case.
            get
            {
                // The switch compares lang with constant Languages labels. Label order does not
                // affect the result, and C# rejects a duplicated label at compile time, so each
                // language maps to at most one string in this switch.
                switch (lang)
                {
                    // Example: with lang set to Languages.Spanish, execution jumps straight to
                    // this label and the getter returns "Ajustar al maximo".
                    case Languages.Spanish: return "Ajustar al maximo";
                    // The Chinese and ChineseTrad cases return the same text as the default.
                    // Because they are separate labels, a translation can later be put in either
                    // one without touching the other.
                    case Languages.Chinese: return "Fit Max";
                    case Languages.ChineseTrad: return "Fit Max";
                    case Languages.German: return "Max einpassen";
                    case Languages.Turkish: return "Maks. Uyarlama";
                    case Languages.Georgian: return "მორგება";
                    case Languages.Russian: return "Максимальная подгонка";
                    case Languages.Portuguese: return "Ajustar";
                    case Languages.Brazilian: return "Ajustar";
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
                    case Languages.Vietnamese: return "Vừa kích thước tối đa";
                    case Languages.Korean: return "최대 크기에 맞춤";
                    case Languages.French: return "Ajusté";
                    // Japanese has no case here, so with lang set to Languages.Japanese the getter
                    // reaches this default and returns "Fit Max".
                    default: return "Fit Max";
                }
            }
        }

        /// <summary>
        /// Returns the "no change" caption. Its switch has 18 cases, fewer than its neighbours.
        /// Chinese, Portuguese, Japanese, Ukrainian and Danish are not listed, so for those lang
        /// values it yields the English default "No change".
        /// </summary>
        public static string NoChange
        {
            get
            {
                // The same shared lang value drives this switch as every other getter here, so all
                // captions change language together.
                switch (lang)
                {
                    // French comes first here but last in the other switches. The placement
                    // changes nothing, because a switch on constant labels goes directly to the
                    // matching case.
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
                    case Languages.Vietnamese: return "Không thay đổi";
                    case Languages.Korean: return "변경 없음";
                    // Also reached by any Languages value added later that no case names, so new
                    // languages show English until a case is added.
                    default: return "No change";
                }
            }
        }

        /// <summary>
        /// Returns the label shown beside the resize-type choice. Most translations carry their own
        /// trailing colon, so a caller placing it before a control should not add another. Italian
        /// is the exception, and spacing before the colon varies, as in French "Redimensionnement
        /// :" and Turkish "Boyutlandırma türü :".
        /// </summary>
        public static string ResizeType
        {
            get
            {
                // 23 languages are listed here, Japanese included, one more than ResizeFitMax.
                switch (lang)
                {
                    case Languages.Spanish: return "Tipo de redimensionado:";
                    case Languages.Chinese: return "调整大小的类型:";
                    case Languages.ChineseTrad: return "調整大小的類型:";
                    case Languages.German: return "Größe anpassen:";
                    case Languages.Turkish: return "Boyutlandırma türü :";
                    case Languages.Georgian: return "ზომის შეცვლა:";
                    case Languages.Russian: return "Тип изменения размера:";
                    case Languages.Portuguese: return "Tipo de redim.:";
                    case Languages.Brazilian: return "Tipo de redimens.:";
                    // Japanese uses the full-width colon "：" rather than the ASCII ":". Code that
                    // trims or tests for a trailing ASCII colon would not match this string.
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
                    case Languages.Vietnamese: return "Kiểu đổi kích thước:";
                    case Languages.Korean: return "크기 조정 유형:";
                    case Languages.French: return "Redimensionnement :";
                    // Example: with lang set to a value no case names, the getter returns "Resize
                    // type:" with a colon and no space before it.
                    default: return "Resize type:";
                }
            }
        }

        /// <summary>
        /// First of three quality captions (High, Medium, Low). Their switches list the same 23
        /// languages in the same order, so a list built from all three shows one consistent
        /// language for any lang value.
        /// </summary>
        public static string QualityHigh
        {
            get
            {
                // Each case returns immediately, so no case falls through into the next. C# would
                // also reject a non-empty case section without a return or break.
                switch (lang)
                {
                    case Languages.Spanish: return "Alto";
                    // Chinese, ChineseTrad and Japanese return the same single character. They
                    // stay separate cases, so editing one leaves the others unchanged.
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
                    case Languages.Vietnamese: return "Cao";
                    case Languages.Korean: return "높음";
                    case Languages.French: return "Elevée";
                    default: return "High";
                }
            }
        }

        /// <summary>
        /// Middle entry of the quality trio. It uses the same language set as QualityHigh and
        /// QualityLow, so the three always switch language together.
        /// </summary>
        public static string QualityMedium
        {
            get
            {
                switch (lang)
                {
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
                    // Danish, Swedish and Norwegian return the same word as the default. For these
                    // three languages the medium caption reads the same as the English one.
                    case Languages.Danish: return "Medium";
                    case Languages.Hungarian: return "Közepes";
                    case Languages.Dutch: return "Midden";
                    case Languages.Swedish: return "Medium";
                    case Languages.Czech: return "Střední";
                    case Languages.Norwegian: return "Medium";
                    case Languages.Vietnamese: return "Trung bình";
                    case Languages.Korean: return "중간";
                    case Languages.French: return "Moyenne";
                    default: return "Medium";
                }
            }
        }

        /// <summary>
        /// Last entry of the quality trio, with the same 23 cases as the other two. Example: with
        /// lang set to Languages.Portuguese it returns "Reduzido", and QualityHigh returns
        /// "Elevado" for the same value.
        /// </summary>
        public static string QualityLow
        {
            get
            {
                switch (lang)
                {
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
                    case Languages.Vietnamese: return "Thấp";
                    case Languages.Korean: return "낮음";
                    case Languages.French: return "Basse";
                    default: return "Low";
                }
            }
        }

        /// <summary>
        /// Returns the caption for the convert command. An ampersand inside it follows the Windows
        /// menu and button convention: the character after &amp; is underlined and works as the
        /// keyboard access key, so the default "C&amp;onvert" makes o the key. The key letter
        /// differs by language, as in German "Umwande&amp;ln", which uses l.
        /// </summary>
        public static string Convert
        {
            get
            {
                // Only the position of the & is meaningful here. Moving it in one translation
                // changes that language's access key and leaves the others unchanged.
                switch (lang)
                {
                    case Languages.Spanish: return "C&onvertir";
                    // The Chinese, ChineseTrad and Japanese captions contain no ampersand, so in
                    // those languages this caption has no access key.
                    case Languages.Chinese: return "转换";
                    case Languages.ChineseTrad: return "轉換";
                    case Languages.German: return "Umwande&ln";
                    case Languages.Turkish: return "Dö&nüştür";
                    case Languages.Georgian: return "კ&ონვერტაცია";
                    case Languages.Russian: return "К&онвертировать";
                    case Languages.Portuguese: return "C&onverter";
                    case Languages.Brazilian: return "C&onverter";
                    case Languages.Japanese: return "変換";
                    case Languages.Arabic: return "تح&ويل";
                    case Languages.Italian: return "C&onverti";
                    case Languages.Ukrainian: return "&Конвертувати";
                    case Languages.Polish: return "&Konwertuj";
                    case Languages.Danish: return "K&onvertér";
                    case Languages.Hungarian: return "&Konvertálás";
                    case Languages.Dutch: return "C&onverteren";
                    case Languages.Swedish: return "&Konvertera";
                    case Languages.Czech: return "K&onvertovat";
                    case Languages.Norwegian: return "K&onverter";
                    // Vietnamese and Korean append "(&O)" after the text instead of marking a
                    // letter inside it. This keeps O as the key, the same letter as the default
                    // "C&onvert".
                    case Languages.Vietnamese: return "Chuyển đổi (&O)";
                    case Languages.Korean: return "변환(&O)";
                    case Languages.French: return "C&onvertir";
                    default: return "C&onvert";
                }
            }
        }

        /// <summary>
        /// Returns the caption for opening a file with another program. Every translation except
        /// the Japanese one ends in three periods, the usual sign in menus that a further choice
        /// will follow.
        /// </summary>
        public static string OpenWith
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Abrir con...";
                    case Languages.Chinese: return "打开方式...";
                    case Languages.ChineseTrad: return "打開方式...";
                    case Languages.German: return "Öffnen mit...";
                    case Languages.Turkish: return "Bununla aç...";
                    case Languages.Georgian: return "პროგრამით გახსნა...";
                    case Languages.Russian: return "Открыть с помощью...";
                    case Languages.Portuguese: return "Abrir com...";
                    case Languages.Brazilian: return "Abrir com...";
                    // The Japanese caption has no trailing periods, unlike the other translations
                    // here.
                    case Languages.Japanese: return "プログラムから開く";
                    case Languages.Arabic: return "فتح مع...";
                    case Languages.Italian: return "Apri con...";
                    case Languages.Ukrainian: return "Відкрити за допомогою...";
                    case Languages.Polish: return "Otwórz za pomocą...";
                    case Languages.Danish: return "Åben med...";
                    case Languages.Hungarian: return "Megnyitás más programmal...";
                    case Languages.Dutch: return "Openen met...";
                    case Languages.Swedish: return "Öppna med...";
                    case Languages.Czech: return "Otevřít v...";
                    case Languages.Norwegian: return "Åpne med...";
                    case Languages.Vietnamese: return "Mở bằng...";
                    // Example: with lang set to Languages.Korean the getter returns "연결 프로그램...".
                    case Languages.Korean: return "연결 프로그램...";
                    case Languages.French: return "Ouvrir avec...";
                    default: return "Open with...";
                }
            }
        }

        /// <summary>
        /// Returns the caption for starting a recording. Like the other recording captions below,
        /// it lists 23 languages and falls back to the English default for anything else.
        /// </summary>
        public static string StartRecording
        {
            get
            {
                // Example: with lang set to Languages.German the getter returns "Aufnahme
                // starten", and RestartRecording returns "Aufnahme erneut starten" for the same
                // value.
                switch (lang)
                {
                    case Languages.Spanish: return "Comenzar la grabación";
                    case Languages.Chinese: return "開始錄音";
                    case Languages.ChineseTrad: return "開始錄音";
                    case Languages.German: return "Aufnahme starten";
                    case Languages.Turkish: return "Kaydı başlat";
                    case Languages.Georgian: return "გადაღების დაწყება";
                    case Languages.Russian: return "Начать запись";
                    case Languages.Portuguese: return "Iniciar gravação";
                    case Languages.Brazilian: return "Iniciar gravação";
                    case Languages.Japanese: return "録音/録画を開始";
                    case Languages.Arabic: return "بدء التسجيل";
                    case Languages.Italian: return "Inizia registrazione";
                    case Languages.Ukrainian: return "Почати запис";
                    case Languages.Polish: return "Zacznij nagrywanie";
                    case Languages.Danish: return "Start optagelse";
                    case Languages.Hungarian: return "Felvétel indítása";
                    case Languages.Dutch: return "Start opname";
                    case Languages.Swedish: return "Starta inspelning";
                    case Languages.Czech: return "Začít nahrávat";
                    case Languages.Norwegian: return "Start opptak";
                    case Languages.Vietnamese: return "Bắt đầu quay";
                    case Languages.Korean: return "녹화 시작";
                    // The apostrophe in the French text sits inside a double-quoted C# literal, so
                    // it needs no escaping. A double quote would need one.
                    case Languages.French: return "Démarrer l'enregistrement";
                    default: return "Start recording";
                }
            }
        }

        /// <summary>
        /// Returns the caption for restarting a recording. It has the same language set as
        /// StartRecording, so a screen showing both captions uses one language for both.
        /// </summary>
        public static string RestartRecording
        {
            get
            {
                switch (lang)
                {
                    // Example: with lang set to Languages.Spanish the getter returns "Reiniciar la
                    // grabacion".
                    case Languages.Spanish: return "Reiniciar la grabacion";
                    case Languages.Chinese: return "重新录音";
                    case Languages.ChineseTrad: return "重新錄音";
                    case Languages.German: return "Aufnahme erneut starten";
                    case Languages.Turkish: return "Kaydı tekrar başlat";
                    case Languages.Georgian: return "ჩაწერის ხელახლა დაწყება";
                    case Languages.Russian: return "Перезапуск записи";
                    case Languages.Portuguese: return "Recomeçar a gravação";
                    case Languages.Brazilian: return "Reiniciar Gravação";
                    case Languages.Japanese: return "録画をやり直す";
                    case Languages.Arabic: return "اعادة التسجيل";
                    case Languages.Italian: return "Riavvia registrazione";
                    case Languages.Ukrainian: return "Перезапуск запису";
                    case Languages.Polish: return "Restart nagrywania";
                    case Languages.Danish: return "Genstart optagelse";
                    case Languages.Hungarian: return "Rögzítés újrakezdése";
                    case Languages.Dutch: return "Herstart opname";
                    case Languages.Swedish: return "Starta om inspelning";
                    case Languages.Czech: return "Obnovit nahrávání";
                    case Languages.Norwegian: return "Start opptaket på nytt";
                    case Languages.Vietnamese: return "Quay lại từ đầu";
                    case Languages.Korean: return "녹화 다시 시작";
                    case Languages.French: return "Redémarrer l'enregistrement";
                    default: return "Restart recording";
                }
            }
        }

        /// <summary>
        /// Returns the caption for stopping. Several translations (Italian, Polish, Danish, Dutch,
        /// Swedish) are the same word as the default "Stop", so for those lang values the caption
        /// looks unchanged.
        /// </summary>
        public static string Stop
        {
            get
            {
                // Like every getter here, each path ends in a return of a literal, so callers can
                // use the result without a null check.
                switch (lang)
                {
                    case Languages.Spanish: return "Detener";
                    case Languages.Chinese: return "停止";
                    case Languages.ChineseTrad: return "取消";
                    case Languages.German: return "Stopp";
                    case Languages.Turkish: return "Durdur";
                    case Languages.Georgian: return "გაჩერება";
                    case Languages.Russian: return "Остановить";
                    case Languages.Portuguese: return "Parar";
                    case Languages.Brazilian: return "Parar";
                    case Languages.Japanese: return "停止";
                    case Languages.Arabic: return "قف";
                    case Languages.Italian: return "Stop";
                    case Languages.Ukrainian: return "Зупинити";
                    case Languages.Polish: return "Stop";
                    case Languages.Danish: return "Stop";
                    case Languages.Hungarian: return "Megállítás";
                    case Languages.Dutch: return "Stop";
                    case Languages.Swedish: return "Stop";
                    case Languages.Czech: return "Zastavit";
                    case Languages.Norwegian: return "Stopp";
                    case Languages.Vietnamese: return "Dừng";
                    case Languages.Korean: return "중지";
                    case Languages.French: return "Arrêter";
                    // Reached for any lang value not named above, and returns the text "Stop".
                    default: return "Stop";
                }
            }
        }

        /// <summary>
        /// Returns the caption for leaving video mode. Lengths vary widely: Spanish "Salir del modo
        /// de video" is 23 characters against 15 for the default "Exit video mode", so a control
        /// sized to fit the English text may clip other languages.
        /// </summary>
        public static string ExitVideoMode
        {
            get
            {
                // Example: with lang set to Languages.Danish the getter returns "Luk
                // videooptageren".
                switch (lang)
                {
                    case Languages.Spanish: return "Salir del modo de video";
                    case Languages.Chinese: return "退出视频模式";
                    case Languages.ChineseTrad: return "退出視頻模式";
                    case Languages.German: return "Videomodus verlassen";
                    case Languages.Turkish: return "Video modundan çık";
                    case Languages.Georgian: return "ვიდეო რეჟიმიდან გამოსვლა";
                    case Languages.Russian: return "Выход из видео-режима";
                    case Languages.Portuguese: return "Sair do modo de vídeo";
                    case Languages.Brazilian: return "Sair do modo de vídeo";
                    case Languages.Japanese: return "動画モードを終了";
                    case Languages.Arabic: return "خروج وضع الفيديو";
                    case Languages.Italian: return "Esci dalla modalità video";
                    case Languages.Ukrainian: return "Вийти з відео-режиму";
                    case Languages.Polish: return "Wyjdź z trybu wideo";
                    case Languages.Danish: return "Luk videooptageren";
                    case Languages.Hungarian: return "Videó mód elhagyása";
                    case Languages.Dutch: return "Verlaat video modus";
                    case Languages.Swedish: return "Avsluta videoläge";
                    case Languages.Czech: return "Ukončit režim videa";
                    case Languages.Norwegian: return "Avslutt videomodus";
                    case Languages.Vietnamese: return "Thoát chế độ video";
                    case Languages.Korean: return "동영상 모드 종료";
                    case Languages.French: return "Quitter le mode vidéo";
                    default: return "Exit video mode";
                }
            }
        }

        /// <summary>
        /// Returns the caption for the highlight tool. It has the same 23-language case list as the
        /// recording and quality captions, with English as the fallback.
        /// </summary>
        public static string HighlightRegion
        {
            get
            {
                // Example: with lang set to Languages.ChineseTrad the switch returns "強調", the
                // same text as the Japanese case. Chinese has its own label returning "强调".
                switch (lang)
                {
                    case Languages.Spanish: return "Resaltar";
                    case Languages.Chinese: return "强调";
                    case Languages.ChineseTrad: return "強調";
                    case Languages.German: return "Hervorheben";
                    case Languages.Turkish: return "Vurgula";
                    case Languages.Georgian: return "გამოკვეთა";
                    case Languages.Russian: return "Подсветка";
                    case Languages.Portuguese: return "Realçar";
                    case Languages.Brazilian: return "Destacar";
                    case Languages.Japanese: return "強調";
                    case Languages.Arabic: return "شيء مهم";
                    case Languages.Italian: return "Evidenzia";
                    case Languages.Ukrainian: return "Підсвітити";
                    case Languages.Polish: return "Podświetlenie";
                    case Languages.Danish: return "Fremhæv";
                    case Languages.Hungarian: return "Kiemelés";
                    case Languages.Dutch: return "Markeer";
                    case Languages.Swedish: return "Framhäv";
                    case Languages.Czech: return "Zvýraznit";
                    case Languages.Norwegian: return "Fremhev";
                    case Languages.Vietnamese: return "Tô sáng";
                    case Languages.Korean: return "강조 표시";
                    case Languages.French: return "Surligne";
                    // Reached for any lang value not named above, and returns "Highlight", the
                    // last caption in this class.
                    default: return "Highlight";
                }
            }
        }
    }
}
