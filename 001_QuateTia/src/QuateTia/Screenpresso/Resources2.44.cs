/*
 * Each static read-only property returns one user-facing string. The string is chosen by a switch
 * on lang, and an English literal is returned when no case matches. Nothing is cached, so every
 * read checks lang again and a change to it shows on the next access with no reset call. Two texts
 * are composite format strings with a {0} slot. The consent notice names its button by that
 * button's wording, and the button captions use the Windows Forms ampersand convention for
 * keyboard access keys. Every path ends in a string literal, so no property has side effects and
 * none returns null.
 */
using System.Linq;

namespace QuateTia.Screenpresso {
	public static partial class Resources2 {

		/// <summary>
		/// The first sentence is followed by a single \n and a {0} placeholder, so whatever a
		/// formatting call puts into {0} appears on its own line. For example, string.Format(text,
		/// "report.docx") gives the sentence, a line break, then report.docx.
		/// </summary>
		public static string OpenTemplateFileForGeneratingAllDocuments {
			get {
				// Every case returns straight away and the case labels are distinct constants, so
				// their order does not change the result. Control reaches the English line after
				// the switch only when lang matches none of the listed values, which covers any
				// Languages value that has no case here.
				switch (lang) {
					case Languages.Spanish:
						return "Abrir archivo de plantilla usado para generar todos los documentos.\n{0}";
					case Languages.Chinese:
						return "打开模板文件来生成所有文件.\n{0}";
					case Languages.ChineseTrad:
						return "打開模板檔案來生成所有檔案.\n{0}";
					case Languages.German:
						return "Öffne Vorlage, die für das Erstellen aller Dokumente verwendet wird.\n{0}";
					case Languages.Turkish:
						return "Tüm belgeleri oluşturmak için kullanılan şablon dosyasını açınız.\n{0}";
					case Languages.Georgian:
						return "შაბლონის გახნსა, რომელიც გამოიყენება ყველა დოკუმენტის შესაქმნელად.\n{0}";
					case Languages.Russian:
						return "Откройте файл шаблона, который используется для генерации всех документов.\n{0}";
					case Languages.Portuguese:
						return "Abra o modelo de ficheiro usado para gerar todos os documentos.\n{0}";
					case Languages.Brazilian:
						return "Abre o arquivo de modelo usado para gerar todos os documentos.\n{0}";
					case Languages.Japanese:
						// The Japanese text has no closing period, but it keeps the \n before {0},
						// so the formatted value still lands on its own line.
						return "すべてのドキュメント作成に使用するテンプレートを開く\n{0}";
					case Languages.Arabic:
						return "افتح ملف القالب لاستخراج كافة الملفات.\n{0}";
					case Languages.Italian:
						return "Apri il file modello usato per generare tutti i documenti.\n{0}";
					case Languages.Ukrainian:
						return "Відкрийте файл шаблону, що використовується для генерації всіх документів.\n{0}";
					case Languages.Polish:
						return "Otwórz plik szablonu użytego do wygenerowania wszystkim dokumentów.\n{0}";
					case Languages.Danish:
						return "Åben den skabelon der bruges til at generere alle dokumenter.\n{0}";
					case Languages.Hungarian:
						return "Az összes dokumentum generálásához használt sablonfájl megnyitása.\n{0}";
					case Languages.Dutch:
						return "Open het template bestand dat gebruikt wordt voor het maken van alle documenten.\n{0}";
					case Languages.Swedish:
						return "Öppna mallfil som används för att generera alla dokument.\n{0}";
					case Languages.Czech:
						return "Otevřít soubor šablony použitý pro vytvoření všech dokumentů.\n{0}";
					case Languages.Norwegian:
						return "Åpne mal-filen som brukes til å opprette alle dokumenter.\n{0}";
					case Languages.Vietnamese:
						return "Mở tệp mẫu dùng để tạo tất cả tài liệu.\n{0}";
					case Languages.Korean:
						return "모든 문서 생성에 사용되는 템플릿 파일을 엽니다.\n{0}";
					case Languages.French:
						return "Ouvre le fichier modèle utilisé pour la génération de tous les documents.\n{0}";
				}
				// The English fallback keeps the same \n{0} tail as the translations, so a caller
				// that formats the result gets the same layout in any language.
				return "Open template file used for generating all documents.\n{0}";
			}
		}
		
		/// <summary>
		/// The question has no format slot and no braces, so it can be shown as is. Passing it
		/// through string.Format would return it unchanged.
		/// </summary>
		public static string DeleteFile {
			get {
				switch (lang) {
					case Languages.Spanish:
						return "¿ Eliminar el archivo ?";
					case Languages.Chinese:
						return "删除文件 ?";
					case Languages.ChineseTrad:
						return "放棄文件 ?";
					case Languages.German:
						return "Datei löschen?";
					case Languages.Turkish:
						return "Dosya silinsin mi ?";
					case Languages.Georgian:
						return "გსურთ, ფაილის წაშლა?";
					case Languages.Russian:
						return "Удалить файл?";
					case Languages.Portuguese:
						return "Eliminar ficheiro?";
					case Languages.Brazilian:
						return "Excluir arquivo?";
					case Languages.Japanese:
						return "削除しますか？";
					case Languages.Arabic:
						return "حذف الملف؟";
					case Languages.Italian:
						return "Eliminare il file ?";
					case Languages.Ukrainian:
						return "Видалити файл?";
					case Languages.Polish:
						return "Usunąć plik?";
					case Languages.Danish:
						return "Slet fil ?";
					case Languages.Hungarian:
						return "Törlöd a fájlt?";
					case Languages.Dutch:
						return "Verwijder bestand ?";
					case Languages.Swedish:
						return "Radera fil ?";
					case Languages.Czech:
						return "Smazat soubor?";
					case Languages.Norwegian:
						return "Slette fil ?";
					case Languages.Vietnamese:
						return "Xóa tệp?";
					case Languages.Korean:
						return "파일을 삭제하시겠습니까?";
					case Languages.French:
						return "Supprimer le fichier ?";
				}
				// The English question is returned whenever lang has no case above.
				return "Delete file ?";
			}
		}

		/// <summary>
		/// The {0} slot sits just before a literal percent sign, so the caller supplies only the
		/// number. string.Format(text, 42) on the fallback gives "Synchronization... 42%". In .NET
		/// composite formatting a percent sign outside the braces is plain text, so it needs no
		/// escaping.
		/// </summary>
		public static string Synchronization0 {
			get {
				switch (lang) {
					case Languages.Spanish:
						return "Sincronizando... {0}%";
					case Languages.Chinese:
						// Both Chinese variants put {0} directly after the text with no space, so
						// the same call with 42 gives the text, then 42%, with nothing in between.
						return "与...同步{0}%";
					case Languages.ChineseTrad:
						return "與...同步{0}%";
					case Languages.German:
						return "Synchronisieren... {0}%";
					case Languages.Turkish:
						return "Senkronizasyon... {0}%";
					case Languages.Georgian:
						return "სინქრონიზაცია... {0}%";
					case Languages.Russian:
						return "Синхронизация... {0}%";
					case Languages.Portuguese:
						return "Sincronização... {0}%";
					case Languages.Brazilian:
						return "Sincronizando... {0}%";
					case Languages.Japanese:
						return "同期化中... {0}%";
					case Languages.Arabic:
						return "المزامنة... {0}%";
					case Languages.Italian:
						return "Sincronizzazione... {0}%";
					case Languages.Ukrainian:
						return "Синхронізація... {0}%";
					case Languages.Polish:
						return "Synchronizacja... {0}%";
					case Languages.Danish:
						return "Synkronisering... {0}%";
					case Languages.Hungarian:
						return "Szinkronizálás... {0}%";
					case Languages.Dutch:
						return "Synchroniseren... {0}%";
					case Languages.Swedish:
						return "Synkronisering ... {0}%";
					case Languages.Czech:
						return "Synchronizace... {0}%";
					case Languages.Norwegian:
						return "Synkronisering... {0}%";
					case Languages.Vietnamese:
						return "Đang đồng bộ hóa... {0}%";
					case Languages.Korean:
						return "동기화 중... {0}%";
					case Languages.French:
						return "Synchronisation... {0}%";
				}
				return "Synchronization... {0}%";
			}
		}
		/// <summary>
		/// The property only returns text and reads no synchronization state. When to show it is
		/// entirely up to the caller.
		/// </summary>
		public static string SynchonizationSucceed {
			get {
				switch (lang) {
					case Languages.Spanish:
						return "Sincronización correcta";
					case Languages.Chinese:
						return "同步成功";
					case Languages.ChineseTrad:
						return "同步成功";
					case Languages.German:
						return "Synchronisation erfolgreich";
					case Languages.Turkish:
						return "Senkronizasyon başarılı";
					case Languages.Georgian:
						return "სინქრონიზაცია დასრულდა";
					case Languages.Russian:
						return "Синхронизация успешно завершена";
					case Languages.Portuguese:
						return "Sincronização bem sucedida";
					case Languages.Brazilian:
						return "Sincronização efetuada com sucesso";
					case Languages.Japanese:
						return "同期化されました";
					case Languages.Arabic:
						return "تم التزامن بنجاح";
					case Languages.Italian:
						return "Sincronizzazione completata";
					case Languages.Ukrainian:
						return "Синхронізацію вдало завершено";
					case Languages.Polish:
						return "Synchroniacja udana";
					case Languages.Danish:
						return "Synkronisering gennemført";
					case Languages.Hungarian:
						return "Szinkronizálás sikeres";
					case Languages.Dutch:
						return "Synchroniseren geslaagd";
					case Languages.Swedish:
						return "Synkronisering lyckades";
					case Languages.Czech:
						return "Synchronizace proběhla úspěšně";
					case Languages.Norwegian:
						return "Synkroniseringen lykkes";
					case Languages.Vietnamese:
						return "Đồng bộ hóa thành công";
					case Languages.Korean:
						return "동기화를 완료했습니다";
					case Languages.French:
						return "La synchronization a réussi";
				}
				// The English fallback has no placeholder and is returned as is.
				return "Synchonization succeed";
			}
		}
		
		/// <summary>
		/// This is the label for an empty choice. Some languages share one return through stacked
		/// case labels, so changing the word in such a group changes it for every language in that
		/// group.
		/// </summary>
		public static string None {
			get {
				switch (lang) {
					case Languages.Spanish:
						return "Ninguno";
					case Languages.Chinese:
						return "无";
					case Languages.ChineseTrad:
						return "無";
					case Languages.German:
						return "Nichts";
					case Languages.Turkish:
						return "Hiçbiri";
					case Languages.Georgian:
						return "ცარიელი";
					case Languages.Russian:
						return "Нет";
					// Portuguese has no statement of its own and falls through to the Brazilian
					// case, so both get "Nenhum". Giving Portuguese a separate word would need its
					// own return.
					case Languages.Portuguese:
					case Languages.Brazilian:
						return "Nenhum";
					case Languages.Japanese:
						return "なし";
					case Languages.Arabic:
						return "لا شيء";
					case Languages.Italian:
						return "Nessuno";
					case Languages.Ukrainian:
						return "Немає";
					case Languages.Polish:
						return "Brak";
					case Languages.Danish:
						return "Ingen";
					case Languages.Hungarian:
						return "Nincs";
					case Languages.Dutch:
						return "Geen";
					case Languages.Czech:
						return "Žádný";
					// Swedish and Norwegian share this return, while Danish returns the same word
					// from its own case above. The three are still separate entries even though
					// their words match now.
					case Languages.Swedish:
					case Languages.Norwegian:
						return "Ingen";
					case Languages.Vietnamese:
						return "Không có";
					case Languages.Korean:
						return "없음";
					case Languages.French:
						return "Aucun";
				}
				// The English label is returned when lang has no case above.
				return "None";
			}
		}

		/// <summary>
		/// The notice has several paragraphs separated by \r\n\r\n. Each \r\n is the Windows CRLF
		/// line break, so the pair leaves a blank line between paragraphs. The closing sentence
		/// names the agree button by its wording, so it stays consistent only while that wording
		/// matches the IAgree text for the same language once the ampersand is removed.
		/// </summary>
		public static string SpCloudSyncDisclaimer {
			get {
				switch (lang) {
					case Languages.Spanish:
						// Spanish quotes the button name with escaped double quotes (\") where
						// most languages use single quotes. The backslash only keeps the quote
						// inside the C# literal and does not appear in the text.
						return "Este servicio permite recibir medios desde un teléfono móvil. La aplicación iPhone debe instalarse desde la AppStore.\r\n\r\nEste servicio es gratuito pero podria generar algún costo adicional de acuerdo con su proveedor. También es importante tener en cuenta que se utiliza una capa de transporte no seguro..\r\n\r\nSi hace clic en el botón \"Acepto\" más arriba, usted acepta que sus datos están sin clasificar.";
					case Languages.Chinese:
						return "此项服务允许接收手机媒体. iPhone 软件必须从应用商店里下载安装.\r\n\r\n此为免费服务，不过你的供应商可能会额外收费.还要务必注意有没有使用未加密传送层.\r\n\r\n如果你点击以上'我同意'按钮,代表你明白你的资料是不保密的.";
					case Languages.ChineseTrad:
						return "此項服務允許接收手機媒體. iPhone 軟件必須從應用商店裏下載安裝.\r\n\r\n此為免費服務，不過你的供應商可能會額外收費.還要務必註意有沒有使用未加密傳送層.\r\n\r\n如果你點擊以上'我接受'按鈕,代表你明白你的資料將不保密.";
					case Languages.German:
						return "Dieser Dienst erlaubt es, Medien von einem Mobilgerät zu empfangen. iPhone-Apps müssen aus dem AppStore installiert werden. \r\n\r\nDieser Dienst ist kostenlos, es können aber Gebühren bei Ihrem Provider anfallen. Zudem is es wichtig anzumerken, dass die Übertragung nicht verschlüsselt erfolgt.\r\n\r\nMit einem Klick auf 'Ich stimme zu' bestätigen Sie, dass die Daten nicht vertraulich sind.";
					case Languages.Turkish:
						return "Bu hizmet, mobil cihazdan medya almayı sağlar. AppStore'den iPhone yazılımı alınmalıdır.\r\n\r\nBu hizmet ücretsizdir, ancak sağlayıcınıza bağlı olarak ek maliyet çıkabilir. Ayrıca güvensiz bir aktarım katmanı kullanılıp kullanılmadığına dikkat edilmesi de önemlidir. \r\n\r\nYukarıdaki 'Kabul ediyorum' düğmesine tıklarsanız, verilerinizin gizli olmadığını kabul etmiş sayılırsınız.";
					case Languages.Georgian:
						return "ეს მომსახურება საშუალებას გაძლევთ მიიღოთ მედია მობილურიდან. iPhone-სთვის საჭიროა პროგრამის გადმოწერე AppStore-დან.\r\n\r\nეს მომსახურება უფასოა, მაგრამ შეიძლება მოგიწიოთ თქვენი პროვაიდერის მიერ დაწესებული გადასახადის გადახდა. ასევე ინფორმაცია იგზავნება დაუცველად. \r\n\r\nთუ დააწვებით ღილაკს 'ვეთანხმები', იცით, რომ ინფორმაცია არის დაუცველი.";
					case Languages.Russian:
						return "Этот сервис позволяет получать медиа контент с мобильного телефона. Программу для iPhone надо установить с AppStore.\r\n\r\nЭта услуга бесплатная, однако дополнительные расходы могут взиматься Вашим провайдером. Также стоит отметить, что используется незащищенный протокол передачи данных.\r\n\r\nЕсли Вы нажмете кнопку 'Я согласен', то подтверждаете, что Ваши данные не являются секретными.";
					case Languages.Portuguese:
						return "Este serviço permite receber mídia de um telemóvel. Software de iPhone deve ser instalado da AppStore.\r\n\r\nEste serviço é gratuito, mas custos adicionais podem ocorrer ao seu fornecedor. É importante avisar que uma camada de transporte insegura é usada.\r\n\r\nSe clicar no botão ‘Eu concordo’ em cima, reconhece que os seus dados não são classificados.";
					case Languages.Brazilian:
						return "Este serviço permite receber mídias pelos dispositivos móveis. O software para iPhone deve ser instalado pela AppStore.\r\n\r\nEste serviço é gratuito, mas custos adicionais podem ser cobrados pela sua operadora. Convém citar que os dados são transferidos de forma não segura.\r\n\r\nSe você selecionar 'Eu aceito' no botão abaixo, você reconhece que seus dados não são restritos.";
					case Languages.Japanese:
						return "携帯からメディアを転送できます。AppStoreからiPhoneソフトウェアをインストールしてください。\r\n\r\nこのサービス自体は無料ですが、プロバイダーによっては別途料金が発生する場合があります。また、安全でない経路で転送されるのでご了承ください。\r\n\r\n「同意する」をクリックすると、漏洩しても問題ないデータであると認めたことになります";
					case Languages.Arabic:
						return "تسمح هذه الخدمة باستقبال الوسائط من الهاتف. ينبغي تحميل تطبيق الايفون من متجر ابل.\\r\\n\\r\\nهذه الخدمة مجانية ولكن قد تطبق مصاريف اضافية وفقا لمزود خدمتك. من المهم ايضا ملاحظة استخدام طبقة غير امنة للنقل.\\r\\n\\r\\ا قمت بضغط ’اوافق’ في الاعلى فانت بهذا تؤكد عدم تصنيف تاريخك";
					case Languages.Italian:
						return "Questo servizio permette di ricevere i media da cellulare. Il software per iPhone va installato da AppStore.\r\n\r\nQuesto servizio è gratuito ma costi addizionali potrebbero essere addebitati dal tuo provider telefonico. E' inoltre importante tener presente che verrà usato protocollo di trasporto non sicuro.\r\n\r\nSe clicchi sul bottone 'Accetto' qui sopra confermerai che i dati  non sono riservati e classificati.";
					case Languages.Ukrainian:
						return "Цей сервіс дозволяє отримувати медіа з мобільного телефону. Програму для iPhone треба встановити з AppStore.\r\n\r\nЦя послуга безкоштовна, проте додаткові витрати можуть виникнути через Вашого провайдера. Також варто зазначити, що використовується незахищений транспорт.\r\n\r\nЯкщо Ви натиснете кнопку „Я згоден“, то підтверджуєте, що Ваші дані не є секретними.";
					case Languages.Polish:
						return "Ten serwis pozwala na otrzymywanie mediów z telefonu. Oprgramowanie do iPhona musi zostać zainstalowane z AppStore.\r\n\r\nTen serwis jest darmowy lecz dodatkowe koszty mogą być nalicozne przez twojego operatora. Ważne jest też zauważenie, że używana jest niezabezpieczona warstwa transportowa.\r\n\r\nJeśli klikniesz przycisk 'Zgadzam się' powyżej, potwierdzasz, że twoje dane nie są poufne.";
					case Languages.Danish:
						return "Denne tjeneste muliggør modtagelse af medier fra en mobil. iPhone software skal installeres fra AppStore .\r\n\r\nTjenesten er gratis, men ekstra omkostninger kan forekomme i henhold til din udbyder. Bemærk også, at der bruges usikker transport.\r\n\r\nHvis du accepterer, vedgår du at dine data er uklassificerede.";
					case Languages.Hungarian:
						return "Ez a szolgáltatás lehetővé teszi média fogadását egy mobileszközön. Az iPhone szoftvert telepíteni kell az AppStore-ról.\r\n\r\nEz a szolgáltatás ingyenes, de további költségek fennállhatnak a szolgáltatód révén. Emellett jó tudni, hogy nem biztonságos küldési réteget használ.\r\n\r\nHa az 'Egyetértek' gombra kattintasz fentebb, elfogadod, hogy az adataid nem kerülnek titkosításra.";
					case Languages.Dutch:
						return "Via deze service kunt u media ontvangen vanaf een mobiele telefoon. iPhone software moet geïnstalleerd worden van de AppStore.\r\n\r\nDeze service is gratis maar aanvullende kosten kunnen optreden afhankelijk van uw provider. Het is ook belangrijk om op te merken dat een onbeveiligd transport layer wordt gebruikt.\r\n\r\nAls u klikt op de 'IK ga akkoord' knop, realiseerd u zich dan dat uw gegevens niet vertrouwelijk zijn..";
					case Languages.Swedish:
						return "Med den här tjänsten kan du ta emot media från en mobil. iPhone-mjukvaran måste installeras från AppStore. Den här tjänsten är gratis men dessutom kan den tillämpas på din leverantör. Om du klickar på knappen 'Jag håller med' ovan, känner du igen att dina data är oklassificerade.";
					case Languages.Czech:
						return "Tato služba umožňuje přijímat soubory z mobilních zažízení. Aplikace pro iPhone musí být nainstalováná z AppStore.\r\n\r\nTato služba je zdarma ale váš poskytovatel připojen si může účtovat další poplatky. Dále je potřeba zmínit, že je použitý nezabezpečený přenost dat.\r\n\r\nPokud kliknete na tlačítko 'Souhlasím' nahoře, potvrzujete, že vaše data nejsou tajná.";
					case Languages.Norwegian:
						return "Denne tjenesten gjør det mulig å motta media fra en mobil. iPhone-programvare må installeres fra AppStore.\r\n\r\nDenne tjenesten er gratis, men tilleggskostnader kan forekomme i henhold til leverandøren din. Det er også viktig å merke seg at det brukes et usikkert transportlag.\r\n\r\nHvis du klikker på 'Jeg godtar'-knappen ovenfor, gjenkjenner du at dataene dine er uklassifisert.";
					case Languages.Vietnamese:
						return "Dịch vụ này cho phép nhận nội dung đa phương tiện từ thiết bị di động. Ứng dụng iPhone phải được cài đặt từ App Store.\r\n\r\nDịch vụ miễn phí nhưng có thể phát sinh phí tùy theo nhà cung cấp của bạn. Lưu ý rằng dữ liệu được truyền qua kết nối không bảo mật.\r\n\r\nKhi nhấp vào nút 'Tôi đồng ý' ở trên, bạn xác nhận dữ liệu của mình không có tính bảo mật.";
					case Languages.Korean:
						return "이 서비스로 모바일 기기의 미디어를 받을 수 있습니다. iPhone 앱은 App Store에서 설치해야 합니다.\r\n\r\n서비스는 무료이지만 통신사에 따라 추가 요금이 발생할 수 있습니다. 데이터가 보안되지 않은 연결로 전송된다는 점도 유의하세요.\r\n\r\n위의 '동의합니다' 버튼을 클릭하면 데이터가 기밀이 아님을 확인하는 것입니다.";
					case Languages.French:
						return "Ce service permet de recevoir des médias depuis un mobile. L'application iPhone doit être installée sur votre téléphone via l'AppStore.\r\n\r\nCe service est gratuit mais nécessite une connexion Internet pouvant engendrer un surcoût selon votre opérateur. Il est également important de noter que les informations transites via un canal non sécurisé.\r\n\r\nEn cliquant sur le bouton 'J'accepte' ci-dessous vous reconnaissez le caractère non confidentiel de vos données.";
				}
				return "This service allows receiving media from a mobile. iPhone software must be installed from AppStore.\r\n\r\nThis service is free but additionnal cost may occur according to your provider. It is also important to notice that an unsecure transport layer is used.\r\n\r\nIf you click on the 'I agree' button above, you recognize your data are unclassified.";
			}
		}

		/// <summary>
		/// This is the caption for the consent button the notice refers to. In Windows Forms button
		/// text, an ampersand marks the next character as the access key: the ampersand itself is
		/// not drawn, the letter is underlined when access keys are shown, and Alt plus that letter
		/// activates the control. To show a real ampersand, the text would need &amp;&amp;.
		/// </summary>
		public static string IAgree {
			get {
				switch (lang) {
					case Languages.Spanish:
						// The ampersand comes first here, so the access key is A, the first letter
						// of the caption.
						return "&Acepto";
					case Languages.Chinese:
						// The Chinese captions have no ampersand, so they define no access key.
						// The same holds for German, Portuguese and Italian below.
						return "我同意";
					case Languages.ChineseTrad:
						return "我接受";
					case Languages.German:
						return "Ich stimme zu";
					case Languages.Turkish:
						return "Kabul e&diyorum";
					case Languages.Georgian:
						return "ვე&თანხმები";
					case Languages.Russian:
						return "Я &согласен";
					case Languages.Portuguese:
						return "Eu concordo";
					case Languages.Brazilian:
						return "Eu a&ceito";
					case Languages.Japanese:
						return "&同意する";
					case Languages.Arabic:
						return "او&افق";
					case Languages.Italian:
						return "Accetto";
					case Languages.Ukrainian:
						return "Я &згоден";
					case Languages.Polish:
						return "&Zgadzam się";
					case Languages.Danish:
						return "Je&g accepterer";
					case Languages.Hungarian:
						return "&Egyetértek";
					case Languages.Dutch:
						return "&IK ga akkoord";
					case Languages.Swedish:
						return "&Jag accepterar";
					case Languages.Czech:
						return "&Souhlasím";
					case Languages.Norwegian:
						return "Je&g godtar";
					case Languages.Vietnamese:
						return "Tôi đồn&g ý";
					case Languages.Korean:
						// The Korean caption keeps its own characters and adds "(&G)". The access
						// key is G, and the caption shows that letter in parentheses after the
						// text.
						return "동의합니다(&G)";
					case Languages.French:
						return "&J'accepte";
				}
				return "I a&gree";
			}
		}
	}
}
