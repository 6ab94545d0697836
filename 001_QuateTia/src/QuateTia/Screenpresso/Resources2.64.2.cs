/*
 * Supplies localized interface text: each static property runs a switch expression over the shared
 * `lang` value and returns the matching translation, or the English text from the discard arm for
 * any language with no arm. The properties are expression-bodied, so `lang` is read again on every
 * access; changing it affects the next read, while a string already copied out by a caller keeps
 * its old language. Two properties are composite format templates with a `{0}` slot, one holds the
 * multi-paragraph disclaimer text and one is a button caption with an access-key marker. `lang` is
 * the only state the properties share, and none of them changes it.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Format template for a message followed by one value on its own line: every arm ends with
        /// "\n{0}", so string.Format(OpenTemplateFileForGeneratingAllDocuments, path) puts the
        /// argument on a second line under the sentence. Any new translation must keep exactly one
        /// `{0}` and no other brace pairs. An arm without `{0}` would silently drop the argument,
        /// and an arm using `{1}` or a stray single brace would make string.Format throw a
        /// FormatException when called with one argument. The `{0}` slot can take any value;
        /// nothing here checks what is passed in.
        /// </summary>
        public static string OpenTemplateFileForGeneratingAllDocuments => lang switch
        {
            Languages.Spanish => "Abrir archivo de plantilla usado para generar todos los documentos.\n{0}",
            Languages.Chinese => "打开模板文件来生成所有文件.\n{0}",
            Languages.ChineseTrad => "打開模板檔案來生成所有檔案.\n{0}",
            Languages.German => "Öffne Vorlage, die für das Erstellen aller Dokumente verwendet wird.\n{0}",
            Languages.Turkish => "Tüm belgeleri oluşturmak için kullanılan şablon dosyasını açınız.\n{0}",
            Languages.Georgian => "შაბლონის გახნსა, რომელიც გამოიყენება ყველა დოკუმენტის შესაქმნელად.\n{0}",
            Languages.Russian => "Откройте файл шаблона, который используется для генерации всех документов.\n{0}",
            Languages.Portuguese => "Abra o modelo de ficheiro usado para gerar todos os documentos.\n{0}",
            Languages.Brazilian => "Abre o arquivo de modelo usado para gerar todos os documentos.\n{0}",
            Languages.Japanese => "すべてのドキュメント作成に使用するテンプレートを開く\n{0}",
            Languages.Arabic => "افتح ملف القالب لاستخراج كافة الملفات.\n{0}",
            Languages.Italian => "Apri il file modello usato per generare tutti i documenti.\n{0}",
            Languages.Ukrainian => "Відкрийте файл шаблону, що використовується для генерації всіх документів.\n{0}",
            Languages.Polish => "Otwórz plik szablonu użytego do wygenerowania wszystkim dokumentów.\n{0}",
            Languages.Danish => "Åben den skabelon der bruges til at generere alle dokumenter.\n{0}",
            Languages.Hungarian => "Az összes dokumentum generálásához használt sablonfájl megnyitása.\n{0}",
            Languages.Dutch => "Open het template bestand dat gebruikt wordt voor het maken van alle documenten.\n{0}",
            Languages.Swedish => "Öppna mallfil som används för att generera alla dokument.\n{0}",
            Languages.Czech => "Otevřít soubor šablony použitý pro vytvoření všech dokumentů.\n{0}",
            Languages.Norwegian => "Åpne mal-filen som brukes til å opprette alle dokumenter.\n{0}",
            Languages.Vietnamese => "Mở tệp mẫu dùng để tạo tất cả tài liệu.\n{0}",
            Languages.Korean => "모든 문서 생성에 사용되는 템플릿 파일을 엽니다.\n{0}",
            Languages.French => "Ouvre le fichier modèle utilisé pour la génération de tous les documents.\n{0}",
            _ => "Open template file used for generating all documents.\n{0}",
        };
        /// <summary>
        /// Confirmation question shown before deleting a file. It has no placeholder, so callers
        /// can use it directly without formatting. The spacing before the question mark differs
        /// from arm to arm (for example "Delete file ?" in the fallback against "Datei löschen?"),
        /// and each arm's text is returned exactly as written. Nothing here trims or normalizes it,
        /// so any change to that spacing changes what the user sees.
        /// </summary>
        public static string DeleteFile => lang switch
        {
            Languages.Spanish => "¿ Eliminar el archivo ?",
            Languages.Chinese => "删除文件 ?",
            Languages.ChineseTrad => "放棄文件 ?",
            Languages.German => "Datei löschen?",
            Languages.Turkish => "Dosya silinsin mi ?",
            Languages.Georgian => "გსურთ, ფაილის წაშლა?",
            Languages.Russian => "Удалить файл?",
            Languages.Portuguese => "Eliminar ficheiro?",
            Languages.Brazilian => "Excluir arquivo?",
            Languages.Japanese => "削除しますか？",
            Languages.Arabic => "حذف الملف؟",
            Languages.Italian => "Eliminare il file ?",
            Languages.Ukrainian => "Видалити файл?",
            Languages.Polish => "Usunąć plik?",
            Languages.Danish => "Slet fil ?",
            Languages.Hungarian => "Törlöd a fájlt?",
            Languages.Dutch => "Verwijder bestand ?",
            Languages.Swedish => "Radera fil ?",
            Languages.Czech => "Smazat soubor?",
            Languages.Norwegian => "Slette fil ?",
            Languages.Vietnamese => "Xóa tệp?",
            Languages.Korean => "파일을 삭제하시겠습니까?",
            Languages.French => "Supprimer le fichier ?",
            _ => "Delete file ?",
        };
        /// <summary>
        /// Progress template: `{0}` is followed by a literal percent sign, so
        /// string.Format(Synchronization0, 42) returns "Synchronization... 42%" for the fallback
        /// arm. The caller supplies only the number and must not add its own "%". If the caller
        /// formats with a format string such as "P0", the output shows a doubled sign, as in "42
        /// %%". Every arm keeps `{0}` directly before "%", so translations must keep that pair
        /// together for the number to stay next to its sign.
        /// </summary>
        public static string Synchronization0 => lang switch
        {
            Languages.Spanish => "Sincronizando... {0}%",
            Languages.Chinese => "与...同步{0}%",
            Languages.ChineseTrad => "與...同步{0}%",
            Languages.German => "Synchronisieren... {0}%",
            Languages.Turkish => "Senkronizasyon... {0}%",
            Languages.Georgian => "სინქრონიზაცია... {0}%",
            Languages.Russian => "Синхронизация... {0}%",
            Languages.Portuguese => "Sincronização... {0}%",
            Languages.Brazilian => "Sincronizando... {0}%",
            Languages.Japanese => "同期化中... {0}%",
            Languages.Arabic => "المزامنة... {0}%",
            Languages.Italian => "Sincronizzazione... {0}%",
            Languages.Ukrainian => "Синхронізація... {0}%",
            Languages.Polish => "Synchronizacja... {0}%",
            Languages.Danish => "Synkronisering... {0}%",
            Languages.Hungarian => "Szinkronizálás... {0}%",
            Languages.Dutch => "Synchroniseren... {0}%",
            Languages.Swedish => "Synkronisering ... {0}%",
            Languages.Czech => "Synchronizace... {0}%",
            Languages.Norwegian => "Synkronisering... {0}%",
            Languages.Vietnamese => "Đang đồng bộ hóa... {0}%",
            Languages.Korean => "동기화 중... {0}%",
            Languages.French => "Synchronisation... {0}%",
            _ => "Synchronization... {0}%",
        };
        /// <summary>
        /// Plain status text for a finished synchronization. It takes no arguments and contains no
        /// braces, so passing it through string.Format is harmless but not needed. The property
        /// name is used as it stands; renaming it would break every caller that refers to it.
        /// </summary>
        public static string SynchonizationSucceed => lang switch
        {
            Languages.Spanish => "Sincronización correcta",
            Languages.Chinese => "同步成功",
            Languages.ChineseTrad => "同步成功",
            Languages.German => "Synchronisation erfolgreich",
            Languages.Turkish => "Senkronizasyon başarılı",
            Languages.Georgian => "სინქრონიზაცია დასრულდა",
            Languages.Russian => "Синхронизация успешно завершена",
            Languages.Portuguese => "Sincronização bem sucedida",
            Languages.Brazilian => "Sincronização efetuada com sucesso",
            Languages.Japanese => "同期化されました",
            Languages.Arabic => "تم التزامن بنجاح",
            Languages.Italian => "Sincronizzazione completata",
            Languages.Ukrainian => "Синхронізацію вдало завершено",
            Languages.Polish => "Synchroniacja udana",
            Languages.Danish => "Synkronisering gennemført",
            Languages.Hungarian => "Szinkronizálás sikeres",
            Languages.Dutch => "Synchroniseren geslaagd",
            Languages.Swedish => "Synkronisering lyckades",
            Languages.Czech => "Synchronizace proběhla úspěšně",
            Languages.Norwegian => "Synkroniseringen lykkes",
            Languages.Vietnamese => "Đồng bộ hóa thành công",
            Languages.Korean => "동기화를 완료했습니다",
            Languages.French => "La synchronization a réussi",
            _ => "Synchonization succeed",
        };
        /// <summary>
        /// Short label meaning "nothing selected", returned as plain text with no placeholder. Some
        /// arms give the same word for more than one language, for example "Nenhum" for both
        /// Portuguese and Brazilian and "Ingen" for Danish, Swedish and Norwegian. Each arm is
        /// still separate, so one can be changed without affecting the others.
        /// </summary>
        public static string None => lang switch
        {
            Languages.Spanish => "Ninguno",
            Languages.Chinese => "无",
            Languages.ChineseTrad => "無",
            Languages.German => "Nichts",
            Languages.Turkish => "Hiçbiri",
            Languages.Georgian => "ცარიელი",
            Languages.Russian => "Нет",
            Languages.Portuguese => "Nenhum",
            Languages.Brazilian => "Nenhum",
            Languages.Japanese => "なし",
            Languages.Arabic => "لا شيء",
            Languages.Italian => "Nessuno",
            Languages.Ukrainian => "Немає",
            Languages.Polish => "Brak",
            Languages.Danish => "Ingen",
            Languages.Hungarian => "Nincs",
            Languages.Dutch => "Geen",
            Languages.Swedish => "Ingen",
            Languages.Czech => "Žádný",
            Languages.Norwegian => "Ingen",
            Languages.Vietnamese => "Không có",
            Languages.Korean => "없음",
            Languages.French => "Aucun",
            _ => "None",
        };
        /// <summary>
        /// Multi-paragraph notice about receiving media from a mobile device. In most arms the
        /// paragraphs are separated by "\r\n\r\n", which gives one blank line between them in a
        /// multi-line text control. The last paragraph refers to the 'I agree' button by its
        /// translated caption, so edits here should keep that wording in line with the IAgree text
        /// for the same language. There is no `{0}`, so the text is meant to be shown as is, not
        /// formatted.
        /// </summary>
        public static string SpCloudSyncDisclaimer => lang switch
        {
            Languages.Spanish => "Este servicio permite recibir medios desde un teléfono móvil. La aplicación iPhone debe instalarse desde la AppStore.\r\n\r\nEste servicio es gratuito pero podria generar algún costo adicional de acuerdo con su proveedor. También es importante tener en cuenta que se utiliza una capa de transporte no seguro..\r\n\r\nSi hace clic en el botón \"Acepto\" más arriba, usted acepta que sus datos están sin clasificar.",
            Languages.Chinese => "此项服务允许接收手机媒体. iPhone 软件必须从应用商店里下载安装.\r\n\r\n此为免费服务，不过你的供应商可能会额外收费.还要务必注意有没有使用未加密传送层.\r\n\r\n如果你点击以上'我同意'按钮,代表你明白你的资料是不保密的.",
            Languages.ChineseTrad => "此項服務允許接收手機媒體. iPhone 軟件必須從應用商店裏下載安裝.\r\n\r\n此為免費服務，不過你的供應商可能會額外收費.還要務必註意有沒有使用未加密傳送層.\r\n\r\n如果你點擊以上'我接受'按鈕,代表你明白你的資料將不保密.",
            Languages.German => "Dieser Dienst erlaubt es, Medien von einem Mobilgerät zu empfangen. iPhone-Apps müssen aus dem AppStore installiert werden. \r\n\r\nDieser Dienst ist kostenlos, es können aber Gebühren bei Ihrem Provider anfallen. Zudem is es wichtig anzumerken, dass die Übertragung nicht verschlüsselt erfolgt.\r\n\r\nMit einem Klick auf 'Ich stimme zu' bestätigen Sie, dass die Daten nicht vertraulich sind.",
            Languages.Turkish => "Bu hizmet, mobil cihazdan medya almayı sağlar. AppStore'den iPhone yazılımı alınmalıdır.\r\n\r\nBu hizmet ücretsizdir, ancak sağlayıcınıza bağlı olarak ek maliyet çıkabilir. Ayrıca güvensiz bir aktarım katmanı kullanılıp kullanılmadığına dikkat edilmesi de önemlidir. \r\n\r\nYukarıdaki 'Kabul ediyorum' düğmesine tıklarsanız, verilerinizin gizli olmadığını kabul etmiş sayılırsınız.",
            Languages.Georgian => "ეს მომსახურება საშუალებას გაძლევთ მიიღოთ მედია მობილურიდან. iPhone-სთვის საჭიროა პროგრამის გადმოწერე AppStore-დან.\r\n\r\nეს მომსახურება უფასოა, მაგრამ შეიძლება მოგიწიოთ თქვენი პროვაიდერის მიერ დაწესებული გადასახადის გადახდა. ასევე ინფორმაცია იგზავნება დაუცველად. \r\n\r\nთუ დააწვებით ღილაკს 'ვეთანხმები', იცით, რომ ინფორმაცია არის დაუცველი.",
            Languages.Russian => "Этот сервис позволяет получать медиа контент с мобильного телефона. Программу для iPhone надо установить с AppStore.\r\n\r\nЭта услуга бесплатная, однако дополнительные расходы могут взиматься Вашим провайдером. Также стоит отметить, что используется незащищенный протокол передачи данных.\r\n\r\nЕсли Вы нажмете кнопку 'Я согласен', то подтверждаете, что Ваши данные не являются секретными.",
            Languages.Portuguese => "Este serviço permite receber mídia de um telemóvel. Software de iPhone deve ser instalado da AppStore.\r\n\r\nEste serviço é gratuito, mas custos adicionais podem ocorrer ao seu fornecedor. É importante avisar que uma camada de transporte insegura é usada.\r\n\r\nSe clicar no botão ‘Eu concordo’ em cima, reconhece que os seus dados não são classificados.",
            Languages.Brazilian => "Este serviço permite receber mídias pelos dispositivos móveis. O software para iPhone deve ser instalado pela AppStore.\r\n\r\nEste serviço é gratuito, mas custos adicionais podem ser cobrados pela sua operadora. Convém citar que os dados são transferidos de forma não segura.\r\n\r\nSe você selecionar 'Eu aceito' no botão abaixo, você reconhece que seus dados não são restritos.",
            Languages.Japanese => "携帯からメディアを転送できます。AppStoreからiPhoneソフトウェアをインストールしてください。\r\n\r\nこのサービス自体は無料ですが、プロバイダーによっては別途料金が発生する場合があります。また、安全でない経路で転送されるのでご了承ください。\r\n\r\n「同意する」をクリックすると、漏洩しても問題ないデータであると認めたことになります",
            Languages.Arabic => "تسمح هذه الخدمة باستقبال الوسائط من الهاتف. ينبغي تحميل تطبيق الايفون من متجر ابل.\\r\\n\\r\\nهذه الخدمة مجانية ولكن قد تطبق مصاريف اضافية وفقا لمزود خدمتك. من المهم ايضا ملاحظة استخدام طبقة غير امنة للنقل.\\r\\n\\r\\ا قمت بضغط ’اوافق’ في الاعلى فانت بهذا تؤكد عدم تصنيف تاريخك",
            Languages.Italian => "Questo servizio permette di ricevere i media da cellulare. Il software per iPhone va installato da AppStore.\r\n\r\nQuesto servizio è gratuito ma costi addizionali potrebbero essere addebitati dal tuo provider telefonico. E' inoltre importante tener presente che verrà usato protocollo di trasporto non sicuro.\r\n\r\nSe clicchi sul bottone 'Accetto' qui sopra confermerai che i dati  non sono riservati e classificati.",
            Languages.Ukrainian => "Цей сервіс дозволяє отримувати медіа з мобільного телефону. Програму для iPhone треба встановити з AppStore.\r\n\r\nЦя послуга безкоштовна, проте додаткові витрати можуть виникнути через Вашого провайдера. Також варто зазначити, що використовується незахищений транспорт.\r\n\r\nЯкщо Ви натиснете кнопку „Я згоден“, то підтверджуєте, що Ваші дані не є секретними.",
            Languages.Polish => "Ten serwis pozwala na otrzymywanie mediów z telefonu. Oprgramowanie do iPhona musi zostać zainstalowane z AppStore.\r\n\r\nTen serwis jest darmowy lecz dodatkowe koszty mogą być nalicozne przez twojego operatora. Ważne jest też zauważenie, że używana jest niezabezpieczona warstwa transportowa.\r\n\r\nJeśli klikniesz przycisk 'Zgadzam się' powyżej, potwierdzasz, że twoje dane nie są poufne.",
            Languages.Danish => "Denne tjeneste muliggør modtagelse af medier fra en mobil. iPhone software skal installeres fra AppStore .\r\n\r\nTjenesten er gratis, men ekstra omkostninger kan forekomme i henhold til din udbyder. Bemærk også, at der bruges usikker transport.\r\n\r\nHvis du accepterer, vedgår du at dine data er uklassificerede.",
            Languages.Hungarian => "Ez a szolgáltatás lehetővé teszi média fogadását egy mobileszközön. Az iPhone szoftvert telepíteni kell az AppStore-ról.\r\n\r\nEz a szolgáltatás ingyenes, de további költségek fennállhatnak a szolgáltatód révén. Emellett jó tudni, hogy nem biztonságos küldési réteget használ.\r\n\r\nHa az 'Egyetértek' gombra kattintasz fentebb, elfogadod, hogy az adataid nem kerülnek titkosításra.",
            Languages.Dutch => "Via deze service kunt u media ontvangen vanaf een mobiele telefoon. iPhone software moet geïnstalleerd worden van de AppStore.\r\n\r\nDeze service is gratis maar aanvullende kosten kunnen optreden afhankelijk van uw provider. Het is ook belangrijk om op te merken dat een onbeveiligd transport layer wordt gebruikt.\r\n\r\nAls u klikt op de 'IK ga akkoord' knop, realiseerd u zich dan dat uw gegevens niet vertrouwelijk zijn..",
            Languages.Swedish => "Med den här tjänsten kan du ta emot media från en mobil. iPhone-mjukvaran måste installeras från AppStore. Den här tjänsten är gratis men dessutom kan den tillämpas på din leverantör. Om du klickar på knappen 'Jag håller med' ovan, känner du igen att dina data är oklassificerade.",
            Languages.Czech => "Tato služba umožňuje přijímat soubory z mobilních zažízení. Aplikace pro iPhone musí být nainstalováná z AppStore.\r\n\r\nTato služba je zdarma ale váš poskytovatel připojen si může účtovat další poplatky. Dále je potřeba zmínit, že je použitý nezabezpečený přenost dat.\r\n\r\nPokud kliknete na tlačítko 'Souhlasím' nahoře, potvrzujete, že vaše data nejsou tajná.",
            Languages.Norwegian => "Denne tjenesten gjør det mulig å motta media fra en mobil. iPhone-programvare må installeres fra AppStore.\r\n\r\nDenne tjenesten er gratis, men tilleggskostnader kan forekomme i henhold til leverandøren din. Det er også viktig å merke seg at det brukes et usikkert transportlag.\r\n\r\nHvis du klikker på 'Jeg godtar'-knappen ovenfor, gjenkjenner du at dataene dine er uklassifisert.",
            Languages.Vietnamese => "Dịch vụ này cho phép nhận nội dung đa phương tiện từ thiết bị di động. Ứng dụng iPhone phải được cài đặt từ App Store.\r\n\r\nDịch vụ miễn phí nhưng có thể phát sinh phí tùy theo nhà cung cấp của bạn. Lưu ý rằng dữ liệu được truyền qua kết nối không bảo mật.\r\n\r\nKhi nhấp vào nút 'Tôi đồng ý' ở trên, bạn xác nhận dữ liệu của mình không có tính bảo mật.",
            Languages.Korean => "이 서비스로 모바일 기기의 미디어를 받을 수 있습니다. iPhone 앱은 App Store에서 설치해야 합니다.\r\n\r\n서비스는 무료이지만 통신사에 따라 추가 요금이 발생할 수 있습니다. 데이터가 보안되지 않은 연결로 전송된다는 점도 유의하세요.\r\n\r\n위의 '동의합니다' 버튼을 클릭하면 데이터가 기밀이 아님을 확인하는 것입니다.",
            Languages.French => "Ce service permet de recevoir des médias depuis un mobile. L'application iPhone doit être installée sur votre téléphone via l'AppStore.\r\n\r\nCe service est gratuit mais nécessite une connexion Internet pouvant engendrer un surcoût selon votre opérateur. Il est également important de noter que les informations transites via un canal non sécurisé.\r\n\r\nEn cliquant sur le bouton 'J'accepte' ci-dessous vous reconnaissez le caractère non confidentiel de vos données.",
            _ => "This service allows receiving media from a mobile. iPhone software must be installed from AppStore.\r\n\r\nThis service is free but additionnal cost may occur according to your provider. It is also important to notice that an unsecure transport layer is used.\r\n\r\nIf you click on the 'I agree' button above, you recognize your data are unclassified.",
        };
        public static string IAgree => lang switch
        {
            Languages.Spanish => "&Acepto",
            Languages.Chinese => "我同意",
            Languages.ChineseTrad => "我接受",
            Languages.German => "Ich stimme zu",
            Languages.Turkish => "Kabul e&diyorum",
            Languages.Georgian => "ვე&თანხმები",
            Languages.Russian => "Я &согласен",
            Languages.Portuguese => "Eu concordo",
            Languages.Brazilian => "Eu a&ceito",
            Languages.Japanese => "&同意する",
            Languages.Arabic => "او&افق",
            Languages.Italian => "Accetto",
            Languages.Ukrainian => "Я &згоден",
            Languages.Polish => "&Zgadzam się",
            Languages.Danish => "Je&g accepterer",
            Languages.Hungarian => "&Egyetértek",
            Languages.Dutch => "&IK ga akkoord",
            Languages.Swedish => "&Jag accepterar",
            Languages.Czech => "&Souhlasím",
            Languages.Norwegian => "Je&g godtar",
            Languages.Vietnamese => "Tôi đồn&g ý",
            Languages.Korean => "동의합니다(&G)",
            Languages.French => "&J'accepte",
            _ => "I a&gree",
        };
    }
}
