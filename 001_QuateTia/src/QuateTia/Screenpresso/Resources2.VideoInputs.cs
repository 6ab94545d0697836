/*
 * Supplies localized text for the capture-source, microphone and webcam settings, and for warnings
 * about other software and Windows features that interfere with capturing, as nine read-only
 * static properties on this partial class. Eight getters copy the shared Resources2.lang and run a
 * nested chain of twenty-three inequality tests, from Spanish on the outside to French innermost.
 * They return the literal of the language that matches, or English when none does. One getter
 * tests only for French. Two results are composite format templates whose {0} slot the caller
 * fills with one argument.
 */
using QuateTia.Screenpresso.Properties;
using System.Windows;

namespace QuateTia.Screenpresso
{
	public static partial class Resources2
	{
		/// <summary>
		/// Warns that Evoluent Mouse Manager is running and that its Eye Comfort Control setting
		/// should be turned off. Like every property in this part of Resources2, it checks the
		/// shared Resources2.lang on each read and returns a fixed literal, so the result is never
		/// null. Any language without its own branch, including English, gets the English text.
		/// </summary>
		public static string EvoluentMouseManagerHasBeenDetected
		{
			// A read costs as many enum comparisons as the matching language's depth in the chain.
			// Spanish is settled by the first test, Chinese by the second and French by the
			// twenty-third, while English is reached only after all twenty-three tests fail.
			get
			{
				// Reads Resources2.lang once into a local, so every comparison in the chain tests
				// the same value even if the shared field changes during the read.
				Languages lang = Resources2.lang;
				// Every path through the chain assigns this exactly once, which is what lets the
				// compiler accept the final return.
				string result;
				// Each test compares for equality against a different language, so the order of
				// the nesting does not change the result. To add a language, add a branch here and
				// in every sibling property, or that language silently falls back to English.
				if (lang != Languages.Spanish)
				{
					// Reached only when lang is not Spanish. This test's else holds the
					// second-to-last text in the getter, because each else follows the whole
					// nested block of its own if.
					if (lang != Languages.Chinese)
					{
						if (lang != Languages.ChineseTrad)
						{
							if (lang != Languages.German)
							{
								if (lang != Languages.Turkish)
								{
									if (lang != Languages.Georgian)
									{
										if (lang != Languages.Russian)
										{
											// Portuguese is tested one step before Brazilian. Each
											// test checks equality with a single enum value, so a
											// Brazilian value never lands in the Portuguese
											// branch, whatever the two literals contain.
											if (lang != Languages.Portuguese)
											{
												if (lang != Languages.Brazilian)
												{
													if (lang != Languages.Japanese)
													{
														if (lang != Languages.Arabic)
														{
															if (lang != Languages.Italian)
															{
																if (lang != Languages.Ukrainian)
																{
																	if (lang != Languages.Polish)
																	{
																		if (lang != Languages.Danish)
																		{
																			if (lang != Languages.Hungarian)
																			{
																				if (lang != Languages.Dutch)
																				{
																					if (lang != Languages.Swedish)
																					{
																						if (lang != Languages.Czech)
																						{
																							if (lang != Languages.Norwegian)
																							{
																								if (lang != Languages.Vietnamese)
																								{
																									if (lang != Languages.Korean)
																									{
																										// This is the innermost test. Below it the texts
																										// appear in the reverse of the test order: the first
																										// else after the English text is French, then
																										// Korean, Vietnamese and so on outward, ending with
																										// Spanish. To find which language a text belongs to,
																										// match its else with the if at the same
																										// indentation.
																										if (lang != Languages.French)
																										{
																											// This English text is reached by English and by any
																											// Languages value not tested above it.
																											result = "Evoluent Mouse Manager has been detected. Please make sure the Eye Comfort Control setting is disabled to avoid dimmed screenshots.";
																										}
																										else
																										{
																											// French puts the translated setting name in
																											// guillemets, with a space inside each mark.
																											result = "Evoluent Mouse Manager a été détecté. Veuillez désactiver l'option « Contrôle du confort visuel » pour éviter que les captures d'écran ne soient assombries.";
																										}
																									}
																									else
																									{
																										// Korean leaves the setting name in English, as do
																										// the Vietnamese, Czech, Swedish, Polish, Ukrainian
																										// and Traditional Chinese texts.
																										result = "Evoluent Mouse Manager가 감지되었습니다. 스크린샷이 어두워지지 않도록 Eye Comfort Control 설정을 꺼 주세요.";
																									}
																								}
																								else
																								{
																									result = "Đã phát hiện Evoluent Mouse Manager. Hãy đảm bảo tùy chọn Eye Comfort Control được tắt để ảnh chụp không bị tối.";
																								}
																							}
																							else
																							{
																								// Norwegian turns the setting name into one
																								// lowercase compound word without quotation marks.
																								result = "Evoluent Mouse Manager er oppdaget. Sørg for at innstillingen for øyekomfortkontroll er deaktivert for å unngå nedtonede skjermbilder.";
																							}
																						}
																						else
																						{
																							result = "Byl detekován Evoluent Mouse Manager. Ujistěte se, že je vypnuto nastavení Eye Comfort Control, abyste zabránili ztlumení snímků obrazovky.";
																						}
																					}
																					else
																					{
																						result = "Evoluent Mouse Manager har identifierats. Se till att inställningen Eye Comfort Control är inaktiverad för att undvika mörka skärmbilder.";
																					}
																				}
																				else
																				{
																					// Dutch marks the translated setting name with
																					// straight single quotes, which need no escaping
																					// inside a C# double-quoted string.
																					result = "Evoluent Mouse Manager is gedetecteerd. Zorg ervoor dat de instelling 'Oogcomfortregeling' is uitgeschakeld om gedimde schermafbeeldingen te voorkomen.";
																				}
																			}
																			else
																			{
																				result = "Az Evoluent Mouse Manager észlelve. Kérjük, győződjön meg arról, hogy a Szemvédelem beállítás le van tiltva, hogy elkerülje a halvány képernyőképeket.";
																			}
																		}
																		else
																		{
																			// Danish, like Norwegian, writes the translated
																			// setting name as a single compound word without
																			// quotation marks.
																			result = "Evoluent Mouse Manager er blevet registreret. Sørg for, at indstillingen Øjenkomfortkontrol er deaktiveret for at undgå nedtonede skærmbilleder.";
																		}
																	}
																	else
																	{
																		result = "Wykryto aplikację Evoluent Mouse Manager. Upewnij się, że ustawienie Eye Comfort Control jest wyłączone, aby uniknąć przyciemnionych zrzutów ekranu.";
																	}
																}
																else
																{
																	result = "Виявлено Evoluent Mouse Manager. Переконайтеся, що налаштування Eye Comfort Control вимкнено, щоб уникнути затемнених знімків екрана.";
																}
															}
															else
															{
																result = "È stato rilevato Evoluent Mouse Manager. Assicurati che l'impostazione Controllo comfort visivo sia disabilitata per evitare schermate con colori scuri.";
															}
														}
														else
														{
															// Arabic keeps the program name in Latin letters
															// inside right-to-left text and translates the
															// setting name.
															result = "تم اكتشاف برنامج Evoluent Mouse Manager. يُرجى التأكد من تعطيل إعداد التحكم في راحة العين لتجنب ظهور لقطات الشاشة باهتة.";
														}
													}
													else
													{
														// Japanese describes the setting in words instead of
														// naming it, and ends its sentences with the
														// full-width stop 。.
														result = "Evoluent Mouse Managerが検出されました。画面が暗くならないよう、目の快適さを保つための設定が無効になっていることを確認してください。";
													}
												}
												else
												{
													// The Brazilian and Portuguese texts are identical
													// here. They are still kept as separate branches so
													// either can change without affecting the other.
													result = "O Evoluent Mouse Manager foi detectado. Certifique-se de que a configuração de Controle de Conforto Visual esteja desativada para evitar capturas de tela escurecidas.";
												}
											}
											else
											{
												result = "O Evoluent Mouse Manager foi detectado. Certifique-se de que a configuração de Controle de Conforto Visual esteja desativada para evitar capturas de tela escurecidas.";
											}
										}
										else
										{
											// Russian quotes the translated setting name in
											// guillemets with no spaces inside them, unlike
											// French.
											result = "Обнаружен Evoluent Mouse Manager. Пожалуйста, убедитесь, что параметр «Управление комфортом для глаз» отключен, чтобы избежать затемнения скриншотов.";
										}
									}
									else
									{
										// Georgian keeps the program name in Latin letters and
										// translates the setting name without quotation marks.
										result = "Evoluent Mouse Manager აღმოჩენილია. ეკრანის ანაბეჭდების დაბინდვის თავიდან ასაცილებლად, დარწმუნდით, რომ თვალის კომფორტის კონტროლის პარამეტრი გამორთულია.";
									}
								}
								else
								{
									result = "Evoluent Mouse Manager algılandı. Ekran görüntülerinin soluklaşmasını önlemek için lütfen Göz Konforu Kontrolü ayarının devre dışı bırakıldığından emin olun.";
								}
							}
							else
							{
								// German puts the translated setting name in German quotation
								// marks „…“.
								result = "Der Evoluent Mouse Manager wurde erkannt. Bitte stellen Sie sicher, dass die Einstellung „Augenkomfortsteuerung“ deaktiviert ist, um abgedunkelte Screenshots zu vermeiden.";
							}
						}
						else
						{
							// Traditional Chinese keeps both the program name and the setting name
							// in Latin letters.
							result = "偵測到 Evoluent Mouse Manager。請確認已停用 Eye Comfort Control 設定，以免螢幕擷取畫面變暗。";
						}
					}
					else
					{
						// Simplified Chinese renders part of the program name in Chinese and puts
						// the translated setting name in Chinese double quotes “…”.
						result = "已检测到 Evoluent 鼠标管理器。请确保已禁用“护眼控制”设置，以避免屏幕截图过暗。";
					}
				}
				else
				{
					// Spanish belongs to the else of the outermost test, so it is the last literal
					// in the getter even though it is the first language tested.
					result = "Se ha detectado Evoluent Mouse Manager. Asegúrese de que la configuración de Control de comodidad ocular esté desactivada para evitar capturas de pantalla con brillo reducido.";
				}
				// The value is computed anew on every access. A change to Resources2.lang
				// therefore shows on the next read, but a caller that stored an earlier result
				// keeps the old language.
				return result;
			}
		}

		/// <summary>
		/// Prompt shown when Windows routes the Print Screen key to Snipping Tool. Only French has
		/// its own text; every other language, including those translated in the sibling
		/// properties, gets English. This is a composite format string: {0} appears twice and both
		/// refer to the same single argument, so callers format it with one value.
		/// </summary>
		public static string PrintScreenKeyOpensSnippingTool0
		{
			// Reads Resources2.lang directly in the comparison. With only one test there is no
			// chain that a local copy would need to keep consistent. The English text quotes the
			// Windows setting with escaped double quotes, and the French text uses guillemets.
			get
			{
				// A single equality test replaces the full language chain, because French is the
				// only translation here.
				bool isFrench = Resources2.lang == Languages.French;
				// Both branches of the following if assign this, so the compiler accepts the
				// return without an initial value.
				string result;
				// A further translation cannot be added by extending this bool. It needs one test
				// per language, like the chains in the other getters.
				if (isFrench)
				{
					// The \r\n\r\n pairs put a blank line between the three paragraphs. The French
					// and English texts keep the same shape, with the same {0} twice and the
					// question last. Any new translation should follow that shape so the dialog
					// reads the same.
					result = "Windows ouvre l'Outil Capture d'écran quand vous appuyez sur la touche Impr. écran, donc {0} ne la reçoit pas.\r\n\r\nPour utiliser cette touche avec {0}, désactivez « Utiliser la touche Impr. écran pour ouvrir la capture d'écran » dans les paramètres Windows.\r\n\r\nOuvrir les paramètres Windows maintenant ?";
				}
				else
				{
					// If this text is passed to string.Format with no argument, a FormatException
					// is thrown. If it is shown without formatting, the reader sees a literal {0}.
					result = "Windows opens Snipping Tool when you press the Print Screen key, so {0} does not receive it.\r\n\r\nTo use this key with {0}, turn off \"Use the Print screen key to open screen capture\" in Windows settings.\r\n\r\nOpen Windows settings now?";
				}
				// Example: string.Format(text, "MyApp") on the English text gives "... so MyApp
				// does not receive it." in the first paragraph and "To use this key with MyApp,
				// turn off ..." in the second. Both slots read argument 0, so any extra argument
				// is ignored.
				return result;
			}
		}

		/// <summary>
		/// Label for an action that opens Windows Security. In each language the name used here
		/// matches the one written in ControlledFolderAccessGuidance, because that text tells the
		/// reader to open Windows Security. Change both together.
		/// </summary>
		public static string OpenWindowsSecurity
		{
			// Uses the same twenty-three tests in the same order as the other chained getters. A
			// language's label therefore sits at the same nesting depth here as its guidance text
			// does in ControlledFolderAccessGuidance.
			get
			{
				Languages lang = Resources2.lang;
				string result;
				if (lang != Languages.Spanish)
				{
					// Simplified Chinese calls the app "Windows 安全中心", which differs from the
					// Traditional Chinese "Windows 安全性". Each label matches the term in its own
					// guidance text.
					if (lang != Languages.Chinese)
					{
						if (lang != Languages.ChineseTrad)
						{
							if (lang != Languages.German)
							{
								if (lang != Languages.Turkish)
								{
									if (lang != Languages.Georgian)
									{
										if (lang != Languages.Russian)
										{
											if (lang != Languages.Portuguese)
											{
												if (lang != Languages.Brazilian)
												{
													if (lang != Languages.Japanese)
													{
														if (lang != Languages.Arabic)
														{
															if (lang != Languages.Italian)
															{
																if (lang != Languages.Ukrainian)
																{
																	if (lang != Languages.Polish)
																	{
																		if (lang != Languages.Danish)
																		{
																			if (lang != Languages.Hungarian)
																			{
																				if (lang != Languages.Dutch)
																				{
																					if (lang != Languages.Swedish)
																					{
																						if (lang != Languages.Czech)
																						{
																							if (lang != Languages.Norwegian)
																							{
																								if (lang != Languages.Vietnamese)
																								{
																									if (lang != Languages.Korean)
																									{
																										if (lang != Languages.French)
																										{
																											// Word order follows each language. The verb comes
																											// last in the German, Dutch, Hungarian, Georgian,
																											// Turkish, Japanese and Korean labels, so code that
																											// shortens or splits a label cannot assume the verb
																											// comes first.
																											result = "Open Windows Security";
																										}
																										else
																										{
																											result = "Ouvrir la sécurité Windows";
																										}
																									}
																									else
																									{
																										result = "Windows 보안 열기";
																									}
																								}
																								else
																								{
																									result = "Mở Bảo mật Windows";
																								}
																							}
																							else
																							{
																								result = "Åpne Windows-sikkerhet";
																							}
																						}
																						else
																						{
																							result = "Otevřít Zabezpečení Windows";
																						}
																					}
																					else
																					{
																						result = "Öppna Windows-säkerhet";
																					}
																				}
																				else
																				{
																					result = "Windows-beveiliging openen";
																				}
																			}
																			else
																			{
																				result = "Windows-biztonság megnyitása";
																			}
																		}
																		else
																		{
																			result = "Åbn Windows Sikkerhed";
																		}
																	}
																	else
																	{
																		result = "Otwórz Zabezpieczenia Windows";
																	}
																}
																else
																{
																	// The Ukrainian name is in guillemets, as it is in
																	// the Ukrainian guidance text.
																	result = "Відкрити «Безпека у Windows»";
																}
															}
															else
															{
																result = "Apri Sicurezza di Windows";
															}
														}
														else
														{
															// Arabic keeps "Windows" in Latin letters inside
															// right-to-left text, and uses the same name as in
															// the Arabic guidance text.
															result = "فتح أمن Windows";
														}
													}
													else
													{
														result = "Windows セキュリティを開く";
													}
												}
												else
												{
													// The Brazilian and Portuguese labels are the same
													// here, while the guidance texts for these two
													// languages differ.
													result = "Abrir a Segurança do Windows";
												}
											}
											else
											{
												result = "Abrir a Segurança do Windows";
											}
										}
										else
										{
											// The Russian name is in guillemets, as it is in the
											// Russian guidance text.
											result = "Открыть «Безопасность Windows»";
										}
									}
									else
									{
										result = "Windows-ის უსაფრთხოების გახსნა";
									}
								}
								else
								{
									// Turkish attaches its case suffix to the name with an
									// apostrophe, "Güvenliği'ni". The Turkish guidance text uses
									// the same form.
									result = "Windows Güvenliği'ni aç";
								}
							}
							else
							{
								result = "Windows-Sicherheit öffnen";
							}
						}
						else
						{
							result = "開啟 Windows 安全性";
						}
					}
					else
					{
						result = "打开 Windows 安全中心";
					}
				}
				else
				{
					// The outermost else, reached after a single comparison when lang is Spanish.
					result = "Abrir Seguridad de Windows";
				}
				// None of these labels contains a brace or a placeholder. They can be shown as
				// returned, and string.Format would leave them unchanged.
				return result;
			}
		}

		/// <summary>
		/// Tells the reader how to let the program through when controlled folder access blocks it.
		/// {0} is a composite-format placeholder, and every translation keeps exactly one. Any
		/// literal brace added to a translation has to be doubled, or string.Format throws.
		/// </summary>
		public static string ControlledFolderAccessGuidance
		{
			// Example: string.Format(text, "MyApp") on the English text gives "If controlled
			// folder access is blocking MyApp, open Windows Security and allow the app in the
			// ransomware protection settings."
			get
			{
				Languages lang = Resources2.lang;
				string result;
				if (lang != Languages.Spanish)
				{
					if (lang != Languages.Chinese)
					{
						if (lang != Languages.ChineseTrad)
						{
							if (lang != Languages.German)
							{
								if (lang != Languages.Turkish)
								{
									if (lang != Languages.Georgian)
									{
										if (lang != Languages.Russian)
										{
											// Portuguese and Brazilian templates differ in
											// wording, so a change to the meaning of one has to be
											// made by hand in the other.
											if (lang != Languages.Portuguese)
											{
												if (lang != Languages.Brazilian)
												{
													if (lang != Languages.Japanese)
													{
														if (lang != Languages.Arabic)
														{
															if (lang != Languages.Italian)
															{
																if (lang != Languages.Ukrainian)
																{
																	if (lang != Languages.Polish)
																	{
																		if (lang != Languages.Danish)
																		{
																			if (lang != Languages.Hungarian)
																			{
																				if (lang != Languages.Dutch)
																				{
																					if (lang != Languages.Swedish)
																					{
																						if (lang != Languages.Czech)
																						{
																							if (lang != Languages.Norwegian)
																							{
																								if (lang != Languages.Vietnamese)
																								{
																									if (lang != Languages.Korean)
																									{
																										if (lang != Languages.French)
																										{
																											// The English text is also what any language without
																											// its own branch gets.
																											result = "If controlled folder access is blocking {0}, open Windows Security and allow the app in the ransomware protection settings.";
																										}
																										else
																										{
																											// The French apostrophes here are typographic (’),
																											// while the other French strings in this file use
																											// straight ones (').
																											result = "Si l’accès contrôlé aux dossiers bloque {0}, ouvrez la sécurité Windows et autorisez l’application dans les paramètres de protection contre les ransomwares.";
																										}
																									}
																									else
																									{
																										// 을(를) covers both Korean object particles, because
																										// the inserted name may end in a consonant or a
																										// vowel.
																										result = "제어된 폴더 액세스가 {0}을(를) 차단하는 경우 Windows 보안을 열고 랜섬웨어 방지 설정에서 앱을 허용하세요.";
																									}
																								}
																								else
																								{
																									// Vietnamese translates the word for ransomware.
																									// Texts such as the Spanish, German, Czech and
																									// Danish keep the English loanword.
																									result = "Nếu tính năng kiểm soát truy cập thư mục đang chặn {0}, hãy mở Bảo mật Windows và cho phép ứng dụng trong cài đặt bảo vệ chống mã độc tống tiền.";
																								}
																							}
																							else
																							{
																								result = "Hvis kontrollert mappetilgang blokkerer {0}, åpner du Windows-sikkerhet og tillater appen i innstillingene for beskyttelse mot løsepengevirus.";
																							}
																						}
																						else
																						{
																							result = "Pokud řízený přístup ke složkám blokuje {0}, otevřete Zabezpečení Windows a povolte aplikaci v nastavení ochrany před ransomwarem.";
																						}
																					}
																					else
																					{
																						result = "Om kontrollerad mappåtkomst blockerar {0} öppnar du Windows-säkerhet och tillåter appen i inställningarna för skydd mot utpressningstrojaner.";
																					}
																				}
																				else
																				{
																					result = "Als beheerde maptoegang {0} blokkeert, opent u Windows-beveiliging en staat u de app toe in de instellingen voor ransomwarebeveiliging.";
																				}
																			}
																			else
																			{
																				// a(z) covers both forms of the Hungarian article,
																				// because the choice depends on the first sound of
																				// the inserted name.
																				result = "Ha a szabályozott mappahozzáférés letiltja a(z) {0} programot, nyissa meg a Windows-biztonságot, és engedélyezze az alkalmazást a zsarolóprogramok elleni védelem beállításaiban.";
																			}
																		}
																		else
																		{
																			// Danish gives the step as "skal du åbne" ("you
																			// should open"), while Norwegian and Swedish use the
																			// inverted "åpner du" and "öppnar du".
																			result = "Hvis kontrolleret mappeadgang blokerer {0}, skal du åbne Windows Sikkerhed og tillade appen i indstillingerne for beskyttelse mod ransomware.";
																		}
																	}
																	else
																	{
																		result = "Jeśli kontrolowany dostęp do folderów blokuje {0}, otwórz Zabezpieczenia Windows i zezwól na aplikację w ustawieniach ochrony przed oprogramowaniem wymuszającym okup.";
																	}
																}
																else
																{
																	result = "Якщо контрольований доступ до папок блокує {0}, відкрийте «Безпека у Windows» і дозвольте програму в параметрах захисту від програм-вимагачів.";
																}
															}
															else
															{
																// Italian gives the steps in the infinitive
																// ("aprire", "consentire"), whereas the Italian
																// OpenWindowsSecurity label uses the imperative
																// "Apri".
																result = "Se l'accesso controllato alle cartelle blocca {0}, aprire Sicurezza di Windows e consentire l'app nelle impostazioni di protezione ransomware.";
															}
														}
														else
														{
															// Arabic follows {0} directly with the Arabic comma
															// "،". A Latin-script name inserted here ends up
															// inside right-to-left text.
															result = "إذا كان الوصول المتحكم به إلى المجلدات يحظر {0}، فافتح أمن Windows واسمح بالتطبيق في إعدادات الحماية من برامج الفدية.";
														}
													}
													else
													{
														// Japanese puts a space on each side of {0} and
														// marks it with the particle が, which fits any
														// inserted name.
														result = "フォルダー アクセスの制御によって {0} がブロックされている場合は、Windows セキュリティを開き、ランサムウェア防止の設定でアプリを許可してください。";
													}
												}
												else
												{
													// Brazilian wording, with "bloqueando" and
													// "aplicativo" and "configurações".
													result = "Se o acesso controlado a pastas estiver bloqueando {0}, abra a Segurança do Windows e permita o aplicativo nas configurações de proteção contra ransomware.";
												}
											}
											else
											{
												// European Portuguese wording, with "a bloquear",
												// "aplicação" and "definições". This is one of the
												// places where the two Portuguese branches differ.
												result = "Se o acesso controlado a pastas estiver a bloquear {0}, abra a Segurança do Windows e permita a aplicação nas definições de proteção contra ransomware.";
											}
										}
										else
										{
											result = "Если контролируемый доступ к папкам блокирует {0}, откройте «Безопасность Windows» и разрешите приложение в параметрах защиты от программ-шантажистов.";
										}
									}
									else
									{
										// The Georgian case suffix -ს is attached directly to the
										// inserted name with a hyphen.
										result = "თუ საქაღალდეებზე კონტროლირებადი წვდომა ბლოკავს {0}-ს, გახსენით Windows-ის უსაფრთხოება და დაუშვით აპი გამოსასყიდი პროგრამებისგან დაცვის პარამეტრებში.";
									}
								}
								else
								{
									// Turkish attaches the case ending to "öğe" after {0}, not to
									// the inserted name, so vowel harmony does not depend on which
									// name is inserted.
									result = "Denetimli klasör erişimi {0} öğesini engelliyorsa Windows Güvenliği'ni açın ve fidye yazılımı koruması ayarlarında uygulamaya izin verin.";
								}
							}
							else
							{
								result = "Wenn der überwachte Ordnerzugriff {0} blockiert, öffnen Sie die Windows-Sicherheit und lassen Sie die App in den Einstellungen für den Ransomware-Schutz zu.";
							}
						}
						else
						{
							// Traditional Chinese puts a space before {0} and a full-width comma
							// right after it. Simplified Chinese below follows the same pattern.
							result = "如果受控資料夾存取封鎖了 {0}，請開啟 Windows 安全性，並在勒索軟體防護設定中允許該應用程式。";
						}
					}
					else
					{
						result = "如果受控文件夹访问阻止了 {0}，请打开 Windows 安全中心，并在勒索软件防护设置中允许该应用。";
					}
				}
				else
				{
					result = "Si el acceso controlado a carpetas está bloqueando {0}, abra Seguridad de Windows y permita la aplicación en la configuración de protección contra ransomware.";
				}
				// The position of {0} follows each language's word order, so callers must format
				// the template. Appending the name instead would leave a literal {0} in the
				// sentence.
				return result;
			}
		}

		/// <summary>
		/// Label for refreshing the list of available sources. The text talks about sources in
		/// general, not only video.
		/// </summary>
		public static string RefreshVideoInputs
		{
			// Returns a plain label with no placeholder, ready to show as returned.
			get
			{
				Languages lang = Resources2.lang;
				string result;
				if (lang != Languages.Spanish)
				{
					if (lang != Languages.Chinese)
					{
						if (lang != Languages.ChineseTrad)
						{
							if (lang != Languages.German)
							{
								if (lang != Languages.Turkish)
								{
									if (lang != Languages.Georgian)
									{
										if (lang != Languages.Russian)
										{
											if (lang != Languages.Portuguese)
											{
												if (lang != Languages.Brazilian)
												{
													if (lang != Languages.Japanese)
													{
														if (lang != Languages.Arabic)
														{
															if (lang != Languages.Italian)
															{
																if (lang != Languages.Ukrainian)
																{
																	if (lang != Languages.Polish)
																	{
																		if (lang != Languages.Danish)
																		{
																			if (lang != Languages.Hungarian)
																			{
																				if (lang != Languages.Dutch)
																				{
																					if (lang != Languages.Swedish)
																					{
																						if (lang != Languages.Czech)
																						{
																							if (lang != Languages.Norwegian)
																							{
																								if (lang != Languages.Vietnamese)
																								{
																									if (lang != Languages.Korean)
																									{
																										if (lang != Languages.French)
																										{
																											result = "Refresh available sources";
																										}
																										else
																										{
																											result = "Actualiser les sources disponibles";
																										}
																									}
																									else
																									{
																										result = "사용 가능한 소스 새로 고침";
																									}
																								}
																								else
																								{
																									result = "Làm mới nguồn khả dụng";
																								}
																							}
																							else
																							{
																								result = "Oppdater tilgjengelige kilder";
																							}
																						}
																						else
																						{
																							result = "Aktualizovat dostupné zdroje";
																						}
																					}
																					else
																					{
																						result = "Uppdatera tillgängliga källor";
																					}
																				}
																				else
																				{
																					result = "Beschikbare bronnen vernieuwen";
																				}
																			}
																			else
																			{
																				result = "Elérhető források frissítése";
																			}
																		}
																		else
																		{
																			result = "Opdater tilgængelige kilder";
																		}
																	}
																	else
																	{
																		result = "Odśwież dostępne źródła";
																	}
																}
																else
																{
																	// Ukrainian and Russian add a word for "list", so
																	// their labels ask to refresh the list of available
																	// sources.
																	result = "Оновити список доступних джерел";
																}
															}
															else
															{
																result = "Aggiorna le sorgenti disponibili";
															}
														}
														else
														{
															result = "تحديث المصادر المتاحة";
														}
													}
													else
													{
														result = "利用可能なソースを更新";
													}
												}
												else
												{
													// Brazilian uses "fontes", while European Portuguese
													// below uses "origens".
													result = "Atualizar as fontes disponíveis";
												}
											}
											else
											{
												result = "Atualizar as origens disponíveis";
											}
										}
										else
										{
											result = "Обновить список доступных источников";
										}
									}
									else
									{
										result = "ხელმისაწვდომი წყაროების განახლება";
									}
								}
								else
								{
									result = "Kullanılabilir kaynakları yenile";
								}
							}
							else
							{
								result = "Verfügbare Quellen aktualisieren";
							}
						}
						else
						{
							// Traditional Chinese uses 重新整理 for refresh, while Simplified Chinese
							// below uses 刷新.
							result = "重新整理可用來源";
						}
					}
					else
					{
						result = "刷新可用源";
					}
				}
				else
				{
					result = "Actualizar las fuentes disponibles";
				}
				// The label contains no braces and needs no formatting.
				return result;
			}
		}

		/// <summary>
		/// Label for the default microphone choice. Several languages share a spelling here, but
		/// each keeps its own branch.
		/// </summary>
		public static string DefaultMicrophone
		{
			// Returns a short label with no placeholder.
			get
			{
				Languages lang = Resources2.lang;
				string result;
				if (lang != Languages.Spanish)
				{
					if (lang != Languages.Chinese)
					{
						if (lang != Languages.ChineseTrad)
						{
							// German is tested fourth, Danish fifteenth, Swedish eighteenth and
							// Norwegian twentieth. All four reach their own copy of the same
							// literal "Standardmikrofon".
							if (lang != Languages.German)
							{
								if (lang != Languages.Turkish)
								{
									if (lang != Languages.Georgian)
									{
										if (lang != Languages.Russian)
										{
											if (lang != Languages.Portuguese)
											{
												if (lang != Languages.Brazilian)
												{
													if (lang != Languages.Japanese)
													{
														if (lang != Languages.Arabic)
														{
															if (lang != Languages.Italian)
															{
																if (lang != Languages.Ukrainian)
																{
																	if (lang != Languages.Polish)
																	{
																		if (lang != Languages.Danish)
																		{
																			if (lang != Languages.Hungarian)
																			{
																				if (lang != Languages.Dutch)
																				{
																					if (lang != Languages.Swedish)
																					{
																						if (lang != Languages.Czech)
																						{
																							if (lang != Languages.Norwegian)
																							{
																								if (lang != Languages.Vietnamese)
																								{
																									if (lang != Languages.Korean)
																									{
																										if (lang != Languages.French)
																										{
																											result = "Default microphone";
																										}
																										else
																										{
																											result = "Microphone par défaut";
																										}
																									}
																									else
																									{
																										result = "기본 마이크";
																									}
																								}
																								else
																								{
																									result = "Micrô mặc định";
																								}
																							}
																							else
																							{
																								// This is the same word as the Swedish, Danish and
																								// German texts. The branches stay separate so any
																								// one can change without affecting the others.
																								result = "Standardmikrofon";
																							}
																						}
																						else
																						{
																							result = "Výchozí mikrofon";
																						}
																					}
																					else
																					{
																						result = "Standardmikrofon";
																					}
																				}
																				else
																				{
																					result = "Standaardmicrofoon";
																				}
																			}
																			else
																			{
																				result = "Alapértelmezett mikrofon";
																			}
																		}
																		else
																		{
																			result = "Standardmikrofon";
																		}
																	}
																	else
																	{
																		// Polish puts the adjective after the noun here,
																		// "Mikrofon domyślny", but before it in the webcam
																		// label, "Domyślna kamera internetowa".
																		result = "Mikrofon domyślny";
																	}
																}
																else
																{
																	result = "Мікрофон за замовчуванням";
																}
															}
															else
															{
																result = "Microfono predefinito";
															}
														}
														else
														{
															result = "الميكروفون الافتراضي";
														}
													}
													else
													{
														// Japanese uses 既定 for "default", as the Japanese
														// webcam label does.
														result = "既定のマイク";
													}
												}
												else
												{
													// Brazilian uses "padrão", while European Portuguese
													// below uses "predefinido".
													result = "Microfone padrão";
												}
											}
											else
											{
												result = "Microfone predefinido";
											}
										}
										else
										{
											result = "Микрофон по умолчанию";
										}
									}
									else
									{
										result = "ნაგულისხმევი მიკროფონი";
									}
								}
								else
								{
									result = "Varsayılan mikrofon";
								}
							}
							else
							{
								result = "Standardmikrofon";
							}
						}
						else
						{
							result = "預設麥克風";
						}
					}
					else
					{
						result = "默认麦克风";
					}
				}
				else
				{
					result = "Micrófono predeterminado";
				}
				// The label contains no braces and needs no formatting.
				return result;
			}
		}

		/// <summary>
		/// Label for the default webcam choice.
		/// </summary>
		public static string DefaultWebcam
		{
			// Returns a short label with no placeholder, using the same test order as the
			// microphone label.
			get
			{
				Languages lang = Resources2.lang;
				string result;
				if (lang != Languages.Spanish)
				{
					if (lang != Languages.Chinese)
					{
						if (lang != Languages.ChineseTrad)
						{
							if (lang != Languages.German)
							{
								if (lang != Languages.Turkish)
								{
									if (lang != Languages.Georgian)
									{
										if (lang != Languages.Russian)
										{
											if (lang != Languages.Portuguese)
											{
												if (lang != Languages.Brazilian)
												{
													if (lang != Languages.Japanese)
													{
														if (lang != Languages.Arabic)
														{
															if (lang != Languages.Italian)
															{
																if (lang != Languages.Ukrainian)
																{
																	if (lang != Languages.Polish)
																	{
																		// Danish "Standardwebkamera" and Swedish
																		// "Standardwebbkamera" differ by one letter, so each
																		// keeps a separate literal.
																		if (lang != Languages.Danish)
																		{
																			if (lang != Languages.Hungarian)
																			{
																				if (lang != Languages.Dutch)
																				{
																					if (lang != Languages.Swedish)
																					{
																						if (lang != Languages.Czech)
																						{
																							if (lang != Languages.Norwegian)
																							{
																								if (lang != Languages.Vietnamese)
																								{
																									if (lang != Languages.Korean)
																									{
																										if (lang != Languages.French)
																										{
																											result = "Default webcam";
																										}
																										else
																										{
																											result = "Webcam par défaut";
																										}
																									}
																									else
																									{
																										result = "기본 웹캠";
																									}
																								}
																								else
																								{
																									result = "Webcam mặc định";
																								}
																							}
																							else
																							{
																								// The Norwegian text has a space between the two
																								// words, unlike the Swedish and Danish compounds.
																								result = "Standard webkamera";
																							}
																						}
																						else
																						{
																							// Czech writes webcam as two words, "webová kamera".
																							result = "Výchozí webová kamera";
																						}
																					}
																					else
																					{
																						result = "Standardwebbkamera";
																					}
																				}
																				else
																				{
																					result = "Standaardwebcam";
																				}
																			}
																			else
																			{
																				result = "Alapértelmezett webkamera";
																			}
																		}
																		else
																		{
																			result = "Standardwebkamera";
																		}
																	}
																	else
																	{
																		result = "Domyślna kamera internetowa";
																	}
																}
																else
																{
																	result = "Веб-камера за замовчуванням";
																}
															}
															else
															{
																result = "Webcam predefinita";
															}
														}
														else
														{
															result = "كاميرا الويب الافتراضية";
														}
													}
													else
													{
														// Japanese separates "Web" from カメラ with a space.
														result = "既定の Web カメラ";
													}
												}
												else
												{
													// Brazilian uses "Webcam padrão", while European
													// Portuguese below uses "Câmara Web predefinida".
													result = "Webcam padrão";
												}
											}
											else
											{
												result = "Câmara Web predefinida";
											}
										}
										else
										{
											result = "Веб-камера по умолчанию";
										}
									}
									else
									{
										result = "ნაგულისხმევი ვებკამერა";
									}
								}
								else
								{
									result = "Varsayılan web kamerası";
								}
							}
							else
							{
								// German keeps the English "webcam" inside its compound, while
								// Danish uses "webkamera".
								result = "Standardwebcam";
							}
						}
						else
						{
							result = "預設網路攝影機";
						}
					}
					else
					{
						result = "默认网络摄像头";
					}
				}
				else
				{
					result = "Cámara web predeterminada";
				}
				// The label contains no braces and needs no formatting.
				return result;
			}
		}

		/// <summary>
		/// Label for choosing no microphone. Norwegian, Swedish and Danish share "Ingen mikrofon",
		/// and Brazilian and Portuguese share "Sem microfone". Each still has its own branch.
		/// </summary>
		public static string NoMicrophone
		{
			// Returns a short label with no placeholder.
			get
			{
				Languages lang = Resources2.lang;
				string result;
				if (lang != Languages.Spanish)
				{
					if (lang != Languages.Chinese)
					{
						if (lang != Languages.ChineseTrad)
						{
							if (lang != Languages.German)
							{
								if (lang != Languages.Turkish)
								{
									if (lang != Languages.Georgian)
									{
										if (lang != Languages.Russian)
										{
											if (lang != Languages.Portuguese)
											{
												if (lang != Languages.Brazilian)
												{
													if (lang != Languages.Japanese)
													{
														if (lang != Languages.Arabic)
														{
															if (lang != Languages.Italian)
															{
																if (lang != Languages.Ukrainian)
																{
																	if (lang != Languages.Polish)
																	{
																		// Danish, Swedish and Norwegian are tested
																		// fifteenth, eighteenth and twentieth, and each
																		// reaches a separate copy of "Ingen mikrofon".
																		// Editing one copy does not change the other two.
																		if (lang != Languages.Danish)
																		{
																			if (lang != Languages.Hungarian)
																			{
																				if (lang != Languages.Dutch)
																				{
																					if (lang != Languages.Swedish)
																					{
																						if (lang != Languages.Czech)
																						{
																							if (lang != Languages.Norwegian)
																							{
																								if (lang != Languages.Vietnamese)
																								{
																									if (lang != Languages.Korean)
																									{
																										if (lang != Languages.French)
																										{
																											result = "No microphone";
																										}
																										else
																										{
																											result = "Aucun microphone";
																										}
																									}
																									else
																									{
																										result = "마이크 없음";
																									}
																								}
																								else
																								{
																									result = "Không có micrô";
																								}
																							}
																							else
																							{
																								result = "Ingen mikrofon";
																							}
																						}
																						else
																						{
																							result = "Žádný mikrofon";
																						}
																					}
																					else
																					{
																						result = "Ingen mikrofon";
																					}
																				}
																				else
																				{
																					result = "Geen microfoon";
																				}
																			}
																			else
																			{
																				result = "Nincs mikrofon";
																			}
																		}
																		else
																		{
																			result = "Ingen mikrofon";
																		}
																	}
																	else
																	{
																		result = "Brak mikrofonu";
																	}
																}
																else
																{
																	// The Ukrainian, Russian, Arabic, Georgian, Spanish
																	// and both Portuguese texts say "without a
																	// microphone", while others such as French and
																	// German say "no microphone".
																	result = "Без мікрофона";
																}
															}
															else
															{
																result = "Nessun microfono";
															}
														}
														else
														{
															result = "بدون ميكروفون";
														}
													}
													else
													{
														result = "マイクなし";
													}
												}
												else
												{
													result = "Sem microfone";
												}
											}
											else
											{
												result = "Sem microfone";
											}
										}
										else
										{
											result = "Без микрофона";
										}
									}
									else
									{
										result = "მიკროფონის გარეშე";
									}
								}
								else
								{
									result = "Mikrofon yok";
								}
							}
							else
							{
								result = "Kein Mikrofon";
							}
						}
						else
						{
							result = "無麥克風";
						}
					}
					else
					{
						result = "无麦克风";
					}
				}
				else
				{
					result = "Sin micrófono";
				}
				// The label contains no braces and needs no formatting.
				return result;
			}
		}

		/// <summary>
		/// Field label for microphone gain, with the unit in parentheses. Every translation ends
		/// with a colon, which matches its use as a label in front of a value.
		/// </summary>
		public static string MicrophoneGain
		{
			// The colon is part of each text, so a caller that adds its own colon would show two.
			get
			{
				Languages lang = Resources2.lang;
				string result;
				if (lang != Languages.Spanish)
				{
					if (lang != Languages.Chinese)
					{
						if (lang != Languages.ChineseTrad)
						{
							if (lang != Languages.German)
							{
								if (lang != Languages.Turkish)
								{
									if (lang != Languages.Georgian)
									{
										if (lang != Languages.Russian)
										{
											if (lang != Languages.Portuguese)
											{
												// Brazilian and Portuguese both read "Ganho do
												// microfone (dB):", each in its own branch.
												if (lang != Languages.Brazilian)
												{
													if (lang != Languages.Japanese)
													{
														if (lang != Languages.Arabic)
														{
															if (lang != Languages.Italian)
															{
																if (lang != Languages.Ukrainian)
																{
																	if (lang != Languages.Polish)
																	{
																		if (lang != Languages.Danish)
																		{
																			if (lang != Languages.Hungarian)
																			{
																				if (lang != Languages.Dutch)
																				{
																					if (lang != Languages.Swedish)
																					{
																						if (lang != Languages.Czech)
																						{
																							if (lang != Languages.Norwegian)
																							{
																								if (lang != Languages.Vietnamese)
																								{
																									if (lang != Languages.Korean)
																									{
																										if (lang != Languages.French)
																										{
																											result = "Microphone gain (dB):";
																										}
																										else
																										{
																											// French puts a space before the colon, unlike the
																											// other languages. Keep it when editing.
																											result = "Gain du microphone (dB) :";
																										}
																									}
																									else
																									{
																										// Korean is the only text with no space between the
																										// word and "(dB)".
																										result = "마이크 증폭(dB):";
																									}
																								}
																								else
																								{
																									result = "Độ khuếch đại micrô (dB):";
																								}
																							}
																							else
																							{
																								result = "Mikrofonforsterkning (dB):";
																							}
																						}
																						else
																						{
																							result = "Zesílení mikrofonu (dB):";
																						}
																					}
																					else
																					{
																						result = "Mikrofonförstärkning (dB):";
																					}
																				}
																				else
																				{
																					result = "Microfoonversterking (dB):";
																				}
																			}
																			else
																			{
																				result = "Mikrofon erősítése (dB):";
																			}
																		}
																		else
																		{
																			result = "Mikrofonforstærkning (dB):";
																		}
																	}
																	else
																	{
																		result = "Wzmocnienie mikrofonu (dB):";
																	}
																}
																else
																{
																	// Ukrainian and Russian write the unit as дБ.
																	// Georgian keeps dB.
																	result = "Підсилення мікрофона (дБ):";
																}
															}
															else
															{
																result = "Guadagno del microfono (dB):";
															}
														}
														else
														{
															// Arabic spells the unit out as a word instead of
															// using dB.
															result = "كسب الميكروفون (ديسيبل):";
														}
													}
													else
													{
														// Japanese writes gain in katakana, ゲイン.
														result = "マイクのゲイン (dB):";
													}
												}
												else
												{
													result = "Ganho do microfone (dB):";
												}
											}
											else
											{
												result = "Ganho do microfone (dB):";
											}
										}
										else
										{
											result = "Усиление микрофона (дБ):";
										}
									}
									else
									{
										result = "მიკროფონის გაძლიერება (dB):";
									}
								}
								else
								{
									result = "Mikrofon kazancı (dB):";
								}
							}
							else
							{
								result = "Mikrofonverstärkung (dB):";
							}
						}
						else
						{
							// The Chinese labels use an ASCII colon after the unit, not a
							// full-width one.
							result = "麥克風增益 (dB):";
						}
					}
					else
					{
						result = "麦克风增益 (dB):";
					}
				}
				else
				{
					// The outermost else, reached after a single comparison when lang is Spanish.
					result = "Ganancia del micrófono (dB):";
				}
				// The result is always one of the literals above, never null and never empty.
				return result;
			}
		}
	}
}
