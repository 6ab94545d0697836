/*
 * Returns one fixed message per supported language by switching on the static `lang` value. The
 * message properties share that field and read it each time they are called, so every call
 * reflects the current value. Any `Languages` value without its own case, including English, gets
 * the English text from the `default` branch. `NoSoundToNormalize` is a finished sentence.
 * `NormalizeSoundFailed` is a composite format string that ends in `{0}`, so callers must pass it
 * through `string.Format` with one argument before showing it.
 */
namespace QuateTia.Screenpresso; public static partial class Resources2 {
	/// <summary>
	/// Set once by the static initializer, before any property first runs. The getters below only
	/// read it, so which language is shown depends entirely on what `GetDefaultLanguage` returned
	/// or what the field was later set to.
	/// </summary>
	private static Languages lang = GetDefaultLanguage();

	/// <summary>
	/// Has no placeholders or braces, so it can be shown as is without formatting.
	/// </summary>
	public static string NoSoundToNormalize
	{
		get
		{
			string obj;
			switch (lang)
			{
			case Languages.Spanish:
				obj = "Este vídeo no tiene sonido que normalizar.";
				break;
			case Languages.Chinese:
				obj = "此视频没有可标准化的声音。";
				break;
			case Languages.ChineseTrad:
				obj = "此影片沒有可標準化的聲音。";
				break;
			case Languages.German:
				obj = "Dieses Video hat keinen Ton, der normalisiert werden kann.";
				break;
			case Languages.Turkish:
				obj = "Bu videoda normalleştirilecek ses yok.";
				break;
			case Languages.Georgian:
				obj = "ამ ვიდეოს არ აქვს ნორმალიზებადი ხმა.";
				break;
			case Languages.Russian:
				obj = "В этом видео нет звука для нормализации.";
				break;
			case Languages.Portuguese:
				obj = "Este vídeo não tem som para normalizar.";
				break;
			// Brazilian shares the Portuguese sentence word for word, so changing one does not
			// change the other.
			case Languages.Brazilian:
				obj = "Este vídeo não tem som para normalizar.";
				break;
			case Languages.Japanese:
				obj = "この動画には正規化する音声がありません。";
				break;
			case Languages.Arabic:
				obj = "لا يحتوي هذا الفيديو على صوت لتوحيد مستواه.";
				break;
			case Languages.Italian:
				obj = "Questo video non ha audio da normalizzare.";
				break;
			case Languages.Ukrainian:
				obj = "У цьому відео немає звуку для нормалізації.";
				break;
			case Languages.Polish:
				obj = "Ten film nie ma dźwięku do znormalizowania.";
				break;
			case Languages.Danish:
				obj = "Denne video har ingen lyd at normalisere.";
				break;
			case Languages.Hungarian:
				obj = "Ebben a videóban nincs normalizálható hang.";
				break;
			case Languages.Dutch:
				obj = "Deze video heeft geen geluid om te normaliseren.";
				break;
			case Languages.Swedish:
				obj = "Den här videon har inget ljud att normalisera.";
				break;
			case Languages.Czech:
				obj = "Toto video nemá žádný zvuk k normalizaci.";
				break;
			case Languages.Norwegian:
				obj = "Denne videoen har ingen lyd å normalisere.";
				break;
			case Languages.Vietnamese:
				obj = "Video này không có âm thanh để chuẩn hóa.";
				break;
			case Languages.Korean:
				obj = "이 동영상에는 정규화할 소리가 없습니다.";
				break;
			// The French text uses a typographic apostrophe, not an ASCII one, so text searches or
			// comparisons against it must match that character.
			case Languages.French:
				obj = "Cette vidéo n’a pas de son à normaliser.";
				break;
			// Covers English and any language that has no case above, so a newly added `Languages`
			// member falls back to English until it gets its own case.
			default:
				obj = "This video has no sound to normalize.";
				break;
			}
			return obj;
		}
	}

	/// <summary>
	/// Every branch keeps exactly one `{0}` and no other braces, so formatting with a single
	/// argument always succeeds. For example, `string.Format(NormalizeSoundFailed, "x")` with the
	/// default branch yields "The sound could not be normalized. The video has not changed. x".
	/// </summary>
	public static string NormalizeSoundFailed
	{
		get
		{
			string result;
			switch (lang)
			{
			case Languages.Spanish:
				result = "No se pudo normalizar el sonido. El vídeo no se ha modificado. {0}";
				break;
			case Languages.Chinese:
				result = "无法标准化声音。视频未被更改。{0}";
				break;
			case Languages.ChineseTrad:
				result = "無法標準化聲音。影片未被變更。{0}";
				break;
			case Languages.German:
				result = "Der Ton konnte nicht normalisiert werden. Das Video wurde nicht geändert. {0}";
				break;
			case Languages.Turkish:
				result = "Ses normalleştirilemedi. Video değiştirilmedi. {0}";
				break;
			case Languages.Georgian:
				result = "ხმის ნორმალიზება ვერ მოხერხდა. ვიდეო არ შეცვლილა. {0}";
				break;
			case Languages.Russian:
				result = "Не удалось нормализовать звук. Видео не изменено. {0}";
				break;
			case Languages.Portuguese:
				result = "Não foi possível normalizar o som. O vídeo não foi alterado. {0}";
				break;
			// Same text as the Portuguese case above, kept separate so each can change on its own.
			case Languages.Brazilian:
				result = "Não foi possível normalizar o som. O vídeo não foi alterado. {0}";
				break;
			case Languages.Japanese:
				result = "音声を正規化できませんでした。動画は変更されていません。{0}";
				break;
			case Languages.Arabic:
				result = "تعذّر توحيد مستوى الصوت. لم يتم تغيير الفيديو. {0}";
				break;
			case Languages.Italian:
				result = "Impossibile normalizzare l'audio. Il video non è stato modificato. {0}";
				break;
			case Languages.Ukrainian:
				result = "Не вдалося нормалізувати звук. Відео не змінено. {0}";
				break;
			case Languages.Polish:
				result = "Nie udało się znormalizować dźwięku. Film nie został zmieniony. {0}";
				break;
			case Languages.Danish:
				result = "Lyden kunne ikke normaliseres. Videoen er ikke ændret. {0}";
				break;
			case Languages.Hungarian:
				result = "A hangot nem sikerült normalizálni. A videó nem változott. {0}";
				break;
			case Languages.Dutch:
				result = "Het geluid kon niet worden genormaliseerd. De video is niet gewijzigd. {0}";
				break;
			case Languages.Swedish:
				result = "Ljudet kunde inte normaliseras. Videon har inte ändrats. {0}";
				break;
			case Languages.Czech:
				result = "Zvuk se nepodařilo normalizovat. Video nebylo změněno. {0}";
				break;
			case Languages.Norwegian:
				result = "Lyden kunne ikke normaliseres. Videoen er ikke endret. {0}";
				break;
			case Languages.Vietnamese:
				result = "Không thể chuẩn hóa âm thanh. Video không bị thay đổi. {0}";
				break;
			case Languages.Korean:
				result = "소리를 정규화할 수 없습니다. 동영상은 변경되지 않았습니다. {0}";
				break;
			case Languages.French:
				result = "Le son n’a pas pu être normalisé. La vidéo n’a pas été modifiée. {0}";
				break;
			// A translation added here must keep the `{0}` placeholder, or the detail the caller
			// passes in is silently dropped.
			default:
				result = "The sound could not be normalized. The video has not changed. {0}";
				break;
			}
			return result;
		}
	}
}
