/*
 * Supplies the Italian interface text as one language pack. The two constants give the pack's code
 * and native name, and the static Strings table maps each interface key to its Italian text.
 * Create wraps all three into a LanguagePack. The table is built once, on first use of the type,
 * and every pack Create returns shares that same dictionary instance. Values with {0}-style items
 * are templates for callers to fill in, and texts that span several lines use \r\n breaks.
 */
namespace FreeCodeSigner;

/// <summary>
/// Static holder with no instance state; everything it exposes is either a compile-time constant or
/// the single Strings table created by the type initializer.
/// </summary>
internal static class ItalianLanguage
{
    /// <summary>
    /// Culture-style tag in language-region form, copied into LanguagePack.Code by Create.
    /// </summary>
    public const string Code = "it-IT";
    /// <summary>
    /// Name written in Italian itself rather than in the reader's language; Create copies it into
    /// LanguagePack.DisplayName.
    /// </summary>
    public const string DisplayName = "Italiano";

    /// <summary>
    /// Builds a new LanguagePack on each call but does not copy the text: Strings returns the one
    /// shared table, so every pack created here sees the same entries. Reading Strings here makes
    /// the type initializer run first, so the table is already built even though it is declared
    /// further down.
    /// </summary>
    public static LanguagePack Create()
    {
        // All three members must be set in this initializer, because LanguagePack marks them
        // required and leaving one out is a compile error.
        return new LanguagePack
        {
            Code = Code,
            DisplayName = DisplayName,
            Strings = Strings
        };
    }

    /// <summary>
    /// Keys compare with StringComparer.OrdinalIgnoreCase, so "appTitle" and "AppTitle" find the
    /// same entry with no culture rules. Entries are set through the indexer, so a key repeated in
    /// the list, in any letter case, does not throw; the later value replaces the earlier one. No
    /// fallback is merged in, unlike tables built with LanguagePackFactory.Create, so a key missing
    /// here is missing from the Italian pack. ReportSummary uses {0} to {5}, so formatting it with
    /// string.Format needs six arguments, and a literal brace would have to be doubled.
    /// </summary>
    public static IReadOnlyDictionary<string, string> Strings { get; } =
        new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            ["AppTitle"] = "Free Code Signer",
            ["AppSubtitle"] = "Cartella ROOT → tutte le sottocartelle → firma batch → verifica → rapporto",
            ["Language"] = "Lingua:",

            ["Settings"] = "Impostazioni di firma",
            ["RootFolder"] = "Cartella ROOT:",
            ["Browse"] = "Scegli ...",
            ["Scan"] = "Scansiona",
            ["Certificate"] = "Certificato:",
            ["Refresh"] = "Aggiorna",
            ["CertificateStore"] = "Current User\\My",

            ["SignTool"] = "SignTool:",
            ["AutoFind"] = "Automatico",
            ["Timestamp"] = "Timestamp:",
            ["Extensions"] = "Estensioni:",
            ["RootRecursive"] = "ROOT + tutte le sottocartelle",
            ["SignAll"] = "FIRMA TUTTO + VERIFICA",
            ["Cancel"] = "ANNULLA",
            ["Reports"] = "Rapporti",

            ["FilesCount"] = "File: {0}",
            ["FilesTotal"] = "File: {0}   |   Totale: {1}",
            ["GridFile"] = "File",
            ["GridPath"] = "Percorso relativo",
            ["GridSize"] = "Dimensione",
            ["GridStatus"] = "Stato",

            ["CliOutput"] = "Output CMD / CLI in tempo reale",
            ["Ready"] = "Pronto.",
            ["SecurityNote"] = "Il PIN o la password della chiave privata non viene memorizzato. La chiave privata rimane presso il provider selezionato o sul dispositivo di sicurezza.",
            ["ProgramReady"] = "Programma pronto.",
            ["RootScanInfo"] = "Seleziona una cartella ROOT. Il programma analizza ROOT e tutte le sottocartelle.",

            ["SignToolFound"] = "SignTool selezionato automaticamente: {0}",
            ["SignToolNotFound"] = "SignTool non è stato trovato automaticamente. Seleziona signtool.exe manualmente.",
            ["SelectedCertificate"] = "Certificato selezionato: {0}",
            ["ValidUntil"] = "valido fino al",
            ["CertificateValidUntil"] = "Valido fino al: {0}",
            ["NoCodeSigningCert"] = "Nessun certificato Code Signing valido con chiave privata trovato in Current User\\My.",
            ["CertificateReadError"] = "Impossibile leggere il Certificate Store: {0}",

            ["SelectRoot"] = "Seleziona prima una cartella ROOT valida.",
            ["RootDialog"] = "Seleziona la cartella ROOT. Verranno analizzate anche tutte le sottocartelle.",
            ["InvalidExtensions"] = "Inserisci almeno un'estensione, ad es. .exe;.dll;.msi",
            ["Scanning"] = "Scansione della cartella ROOT e delle sottocartelle ...",
            ["ScanStart"] = "Scansione: {0}",
            ["ExtensionsList"] = "Estensioni: {0}",
            ["SkippedFolder"] = "Cartella ignorata: {0} ({1})",
            ["SkippedSubfolders"] = "Sottocartelle non accessibili: {0} ({1})",
            ["SkippedReparse"] = "Cartella reparse/symlink ignorata: {0}",
            ["FoundFiles"] = "Trovati {0} file ({1}).",
            ["ScanCompleted"] = "Scansione completata.",
            ["ScanError"] = "Errore di scansione: {0}",

            ["SelectCertificate"] = "Seleziona un certificato per la firma.",
            ["InvalidSignTool"] = "Il percorso di signtool.exe non è valido.",
            ["InvalidTimestamp"] = "L'URL del timestamp non è valido.",
            ["ConfirmTitle"] = "Conferma firma",
            ["ConfirmSigning"] = "Firmare {0} file?\r\n\r\nCertificato:\r\n{1}\r\n\r\nI file saranno firmati con SHA-256 e timestamp RFC3161.",
            ["Signing"] = "Firma in corso ...",
            ["Start"] = "INIZIO: {0} file",
            ["RootLog"] = "ROOT: {0}",
            ["CertLog"] = "CERT: {0}",
            ["ThumbprintLog"] = "THUMBPRINT: {0}",
            ["TimestampLog"] = "TIMESTAMP: {0}",
            ["SignToolLog"] = "SIGNTOOL: {0}",
            ["OneProcess"] = "Tutti i {0} file verranno inviati a UN SOLO processo SignTool. Se il provider del certificato memorizza l’autenticazione nel processo, il PIN o la conferma viene normalmente richiesto una sola volta.",
            ["MultiBatch"] = "A causa del limite della riga di comando di Windows, {0} file sono divisi in {1} pacchetti. Il PIN può essere richiesto una volta per pacchetto.",
            ["SigningBatch"] = "Firma pacchetto {0}/{1} ...",
            ["BatchSigned"] = "Pacchetto {0}/{1} firmato.",
            ["SignToolExitError"] = "SignTool sign ha restituito il codice {0}.",

            ["Verifying"] = "Verifica firme ...",
            ["VerifyStart"] = "Avvio verifica firme.",
            ["VerifyBatchFallback"] = "La verifica batch non è riuscita. Avvio verifica precisa file per file.",
            ["CompletedLog"] = "COMPLETATO. OK: {0}   ERRORI: {1}",
            ["ReportTxt"] = "Rapporto TXT: {0}",
            ["ReportCsv"] = "Rapporto CSV: {0}",
            ["CompletedStatus"] = "Completato. OK: {0}, errori: {1}",

            ["OperationCancelled"] = "L'operazione è stata annullata.",
            ["CancelledStatus"] = "Annullato.",
            ["UnexpectedError"] = "ERRORE IMPREVISTO: {0}",
            ["ErrorTitle"] = "Errore",
            ["SigningBusyTitle"] = "Firma in corso",
            ["SigningBusyClose"] = "La firma è in corso. Vuoi annullare il processo e chiudere il programma?",

            ["SignToolDialog"] = "Seleziona x64 signtool.exe",
            ["SignToolMissing"] = "x64 signtool.exe non è stato trovato.",
            ["SignToolFoundManual"] = "SignTool trovato: {0}",
            ["LanguageChanged"] = "Lingua interfaccia: {0}",

            ["ReportTitle"] = "Rapporto – Free Code Signer",
            ["ReportSuccess"] = "Firma completata con successo ✓",
            ["ReportErrors"] = "Firma completata con errori",
            ["ReportSummary"] = "File: {0}   |   OK: {1}   |   Già firmati: {2}   |   Errori: {3}   |   Durata: {4}\r\nRapporto: {5}",
            ["OpenReportFolder"] = "Apri cartella rapporti",
            ["OpenTxt"] = "Apri TXT",
            ["Close"] = "Chiudi",
            ["ReportHeader"] = "Free Code Signer – RAPPORTO",
            ["Started"] = "Inizio",
            ["Finished"] = "Fine",
            ["Duration"] = "Durata",
            ["Root"] = "ROOT",
            ["CertificateLabel"] = "Certificato",
            ["Thumbprint"] = "Thumbprint",
            ["CertExpires"] = "Certificato valido fino al",
            ["TotalFiles"] = "File totali",
            ["Verified"] = "OK / verificati",
            ["Errors"] = "Errori",
            ["Cancelled"] = "Annullati",
            ["Files"] = "FILE",
            ["Error"] = "Errore",

            ["StatePending"] = "In attesa",
            ["StateSigning"] = "Firma ...",
            ["StateSigned"] = "Firmato",
            ["StateVerified"] = "OK ✓",
            ["StateSignFailed"] = "ERRORE – firma",
            ["StateVerifyFailed"] = "ERRORE – verifica",
            ["StateCancelled"] = "Annullato",
            ["StatusOk"] = "OK",
            ["StatusSignFail"] = "SIGN FAIL",
            ["StatusVerifyFail"] = "VERIFY FAIL",
            ["StatusCancel"] = "CANCEL",
            ["StatusSigned"] = "SIGNED",
            ["StatusSigning"] = "SIGNING",
            ["StatusPending"] = "PENDING",

            ["BrowseReports"] = "I rapporti vengono salvati in Documenti\\Free Code Signer\\Reports",
            ["CertHint"] = "Seleziona un certificato Code Signing valido con chiave privata accessibile.",
            ["TimestampHint"] = "Il timestamp RFC3161 mantiene valide le firme anche dopo la scadenza del certificato.",
            ["Version"] = "Versione {0}",

            ["SelectCertificatePrompt"] = "Seleziona certificato ...",
            ["MultipleCertificates"] = "● Seleziona un certificato",
            ["TimestampServers"] = "Server timestamp:",
            ["SignToolReady"] = "SignTool pronto",
            ["SignToolNotReady"] = "SignTool non trovato. Installa Windows SDK o selezionalo manualmente.",
            ["AboutTitle"] = "Informazioni",
            ["AboutDescription"] = "Firma batch multilingue con Microsoft SignTool.",
            ["AuthorLabel"] = "Autore",
            ["WebsiteLabel"] = "Sito web",
            ["CopyrightLabel"] = "Copyright",
            ["AboutSecurity"] = "L'applicazione non memorizza PIN o password delle chiavi private e non esporta chiavi private.",
            ["CloseAbout"] = "Chiudi",
            ["About"] = "Informazioni",
            ["AboutText"] =
                "Free Code Signer\r\n" +
                "Versione {0}\r\n\r\n" +
                "Firma batch con Microsoft SignTool e YubiKey PIV.\r\n\r\n" +
                "Northwind Soft d.o.o.",
            ["BasicSettings"] = "Impostazioni di base",
            ["AdvancedTitle"] = "Impostazioni avanzate",
            ["SignButton"] = "FIRMA",
            ["AdvancedSettingsShow"] = "Impostazioni avanzate  ▼",
            ["AdvancedSettingsHide"] = "Impostazioni avanzate  ▲",
            ["CertReady"] = "● Certificato pronto",
            ["CertUnavailable"] = "● Certificato non disponibile",
            ["SkipAlreadySigned"] = "Ignora i file già firmati validamente con il certificato selezionato",
            ["SignatureCheck"] = "Verifica delle firme digitali esistenti ...",
            ["SignatureCheckDone"] = "Verifica delle firme esistenti completata.",
            ["GridSignature"] = "Firma esistente",
            ["SignatureUnsigned"] = "Non firmato",
            ["SignatureCurrent"] = "Certificato selezionato",
            ["SignatureOther"] = "Altro firmatario: {0}",
            ["SignatureInvalid"] = "Firma non valida",
            ["SignatureUnknown"] = "Non verificato",
            ["StateAlreadySigned"] = "Già firmato correttamente",
            ["SigningCandidates"] = "Da firmare: {0}   |   Già corretti: {1}",
            ["NothingToSign"] = "Tutti i file sono già firmati validamente con il certificato selezionato.",
            ["ClearConsole"] = "Pulisci",
            ["CopyConsole"] = "Copia",
            ["ConsoleCopied"] = "Il log CLI è stato copiato negli appunti.",
            ["LastResult"] = "Ultimo risultato: {0}/{1} OK · {2} errori · {3}",
            ["ReportAlreadySigned"] = "Già firmato correttamente",
            ["StatusAlready"] = "ALREADY SIGNED",
            ["CertificateTooltip"] = "Subject: {0}\r\nIssuer: {1}\r\nThumbprint: {2}\r\nValido fino al: {3}",

            ["InspectSignaturesLog"] = "Verifica delle firme digitali esistenti per {0} file ...",
            ["InspectSignaturesError"] = "Verifica delle firme esistenti non riuscita: {0}",
            ["AboutByline"] = "© 2026 Northwind Soft d.o.o.",
            ["FreeUse"] = "Gratuito da usare e ridistribuire nella forma originale e non modificata.",
            ["ProprietaryNotice"] = "Software proprietario. Il codice sorgente non è distribuito pubblicamente.",
            ["SignToolProcessStartFailed"] = "Impossibile avviare il processo SignTool.",
            ["SignatureInspectorStartFailed"] = "Impossibile avviare il controllo delle firme digitali tramite PowerShell.",
            ["SignatureInspectorExitCode"] = "Il controllo delle firme ha restituito il codice di uscita {0}: {1}",

            ["Provider"] = "Metodo di firma:",
            ["ProviderWindows"] = "Windows Certificate Store / SignTool",
            ["ProviderAzure"] = "Azure Artifact Signing",
            ["ProviderGoogle"] = "Google Cloud KMS",
            ["ProviderJsign"] = "Jsign – altri provider / HSM / KMS",
            ["ProviderSettings"] = "Impostazioni ...",
            ["ProviderSettingsTitle"] = "Impostazioni provider – {0}",
            ["ProviderReady"] = "● Provider pronto",
            ["ProviderNotReady"] = "● Impostazioni incomplete",
            ["ProviderConfigure"] = "Configura il provider di firma.",
            ["ProviderNotCloud"] = "Il metodo selezionato non è un provider Jsign esterno.",
            ["ProviderLog"] = "PROVIDER: {0}",
            ["SignerIdentity"] = "Firmatario / chiave: {0}",
            ["SignerIdentityLabel"] = "Firmatario / chiave",
            ["SigningProviderLabel"] = "Metodo di firma",
            ["SigningToolLabel"] = "Strumento di firma",
            ["JavaPath"] = "Java (java.exe):",
            ["JsignPath"] = "Jsign (jsign*.jar):",
            ["JavaMissing"] = "Java non è configurato oppure java.exe non esiste.",
            ["JsignMissing"] = "Jsign non è configurato oppure jsign*.jar non esiste.",
            ["AzureSettingsIncomplete"] = "Completa endpoint Azure, Code Signing Account e Certificate Profile.",
            ["GoogleSettingsIncomplete"] = "Completa Google Key Ring, alias della chiave e file del certificato/catena.",
            ["JsignSettingsIncomplete"] = "Completa Jsign Store Type e alias della chiave/certificato.",
            ["AzureEndpoint"] = "Endpoint Azure:",
            ["AzureAccount"] = "Code Signing Account:",
            ["AzureProfile"] = "Certificate Profile:",
            ["GoogleKeyRing"] = "Google Key Ring:",
            ["GoogleAlias"] = "Alias / CryptoKeyVersion:",
            ["Authentication"] = "Autenticazione:",
            ["TokenEnvironmentVariable"] = "Variabile di ambiente del token:",
            ["AuthAzureCli"] = "Azure CLI (az) – ottieni token temporaneo",
            ["AuthGcloudCli"] = "gcloud CLI – ottieni token temporaneo",
            ["AuthGoogleAdc"] = "gcloud Application Default Credentials",
            ["AuthEnvironment"] = "Token da variabile di ambiente",
            ["CertificateChain"] = "Certificato / catena:",
            ["CertificateChainOptional"] = "Certificato / catena (facoltativo):",
            ["JsignStoreType"] = "Jsign Store Type:",
            ["JsignKeyStore"] = "Keystore / endpoint:",
            ["JsignAlias"] = "Alias chiave:",
            ["StorePassEnvironmentVariable"] = "Variabile ambiente storepass:",
            ["KeyPassEnvironmentVariable"] = "Variabile ambiente keypass:",
            ["ProviderSecurityNote"] = "L’applicazione non memorizza segreti. L’autenticazione cloud/HSM usa una CLI o il nome di una variabile di ambiente; i valori di token/password restano fuori da settings.json.",
            ["Save"] = "Salva",

            ["ToolNotFound"] = "Lo strumento non è stato trovato automaticamente.",
            ["AzureCliTokenError"] = "Azure CLI non è disponibile o non è autenticato. Esegui 'az login' oppure usa l’autenticazione tramite variabile di ambiente.",
            ["GoogleCliTokenError"] = "gcloud CLI non è disponibile o non è autenticato. Accedi con gcloud oppure usa l’autenticazione tramite variabile di ambiente.",
            ["FilePreset"] = "Profilo file:",
            ["PresetStandard"] = "Standard (EXE, DLL, MSI, OCX)",
            ["PresetWindowsExtended"] = "Esteso (in base al provider)",
            ["PresetAllSupported"] = "Esteso + JAR",
            ["PresetCustom"] = "Manuale / personalizzato",
            ["PresetApplied"] = "Profilo estensioni applicato: {0}",
            ["JarNeedsJava"] = "Per firmare file .jar installa un JDK (java.exe, jarsigner.exe e keytool.exe) e configura il percorso Java.",
            ["JarAliasLookupFailed"] = "Lettura di Windows-MY con keytool non riuscita: {0}",
            ["JarAliasNotFound"] = "Impossibile determinare l’alias jarsigner per il certificato Windows selezionato.",
            ["JarSignerStartFailed"] = "Impossibile avviare il processo jarsigner.",
            ["JarSigning"] = "Firma JAR: {0}",
            ["JarVerifyFailed"] = "Verifica della firma JAR non riuscita.",
            ["VerifyFailed"] = "La verifica non ha restituito una firma valida.",
            ["CloudSigning"] = "Firma con provider esterno ...",
            ["CloudSignFailed"] = "Jsign ha restituito il codice di uscita {0}.",
            ["ProviderInvalid"] = "Provider non pronto: {0}",
            ["JsignProcessStartFailed"] = "Impossibile avviare il processo Jsign.",
            ["SkipAlreadySignedAny"] = "Ignora i file che hanno già una firma digitale valida",
            ["NothingToSignAny"] = "Tutti i file hanno già una firma digitale valida.",
            ["ConfirmSigningProvider"] = "Firmare {0} file?\r\n\r\nMetodo:\r\n{1}\r\n\r\nFirmatario / chiave:\r\n{2}\r\n\r\nI file saranno firmati con SHA-256 e timestamp.",
            ["JsignLog"] = "JSIGN: {0}",
            ["JavaLog"] = "JAVA: {0}",
            ["JarSignerLog"] = "JARSIGNER: {0}",
            ["VerificationToolMissing"] = "SignTool non è disponibile per verificare file Windows/Authenticode.",
            ["CertificateNotUsed"] = "● Non richiesto",
            ["CertificateNotUsedHint"] = "Con il metodo cloud/Jsign selezionato, il certificato o la chiave di firma è definito nelle impostazioni del provider.",

            ["ProcessStartFailed"] = "Impossibile avviare il processo: {0}",
            ["OpenFileLocation"] = "Apri percorso file",
            ["ShowFileCertificate"] = "Mostra certificato",
            ["ShowSelectedCertificateDetails"] = "Mostra i dettagli del certificato selezionato",
            ["NoFileCertificate"] = "Il file non contiene un certificato visualizzabile.",
            ["CertificateDetailsTitle"] = "Dettagli certificato",
            ["CertificateSubject"] = "Soggetto / Subject:",
            ["CertificateIssuer"] = "Emittente / Issuer:",
            ["CertificateValidFrom"] = "Valido da:",
            ["CertificateSerial"] = "Numero di serie:",
            ["CertificateSha256"] = "Impronta SHA-256:",
            ["CertificatePublicKey"] = "Chiave pubblica:",
            ["CertificateSignatureAlgorithm"] = "Algoritmo di firma:",
            ["CertificateHasPrivateKey"] = "Chiave privata disponibile:",
            ["CertificateEku"] = "Utilizzo esteso della chiave (EKU):",
            ["CertificateChainStatus"] = "Stato della catena del certificato:",
            ["CertificateChainValid"] = "La catena del certificato è valida.",
            ["CertificateChainInvalid"] = "Impossibile convalidare la catena del certificato: {0}",
            ["Yes"] = "Sì",
            ["No"] = "No",
            ["WindowsCertificateDetails"] = "Dettagli Windows ...",
            ["FileCertificateReadError"] = "Lettura del certificato non riuscita: {0}",

            ["SignToolNonZeroRecheck"] = "SignTool ha restituito il codice {0}. Le firme effettive dei file verranno controllate prima di contrassegnare il batch come non riuscito.",
            ["SignToolNonZeroRecovered"] = "SignTool ha restituito il codice {0}, ma {1}/{2} file sono firmati correttamente con il certificato selezionato.",
            ["CrashTitle"] = "Errore imprevisto",
            ["CrashMessage"] = "Si è verificato un errore imprevisto. Un crash log è stato salvato in:\r\n{0}\r\n\r\nL’applicazione tenterà di continuare.",

            ["HelpCertificateToolsTitle"] = "Certificati e file",
            ["HelpCertificateToolsBody"] =
                "Il pulsante accanto al certificato selezionato apre i dettagli del certificato " +
                "(Subject, Issuer, validità, numero di serie, SHA-1/SHA-256, chiave pubblica, EKU e stato della catena).\r\n\r\n" +
                "Fare clic con il tasto destro su un file:\r\n" +
                "• Apri percorso file – apre Esplora file e seleziona il file.\r\n" +
                "• Mostra certificato – apre il certificato di firma; l’opzione è disabilitata se non è disponibile alcun certificato.\r\n\r\n" +
                "Per visualizzare un certificato JAR è necessario JDK/keytool.\r\n\r\n" +
                "In caso di errore imprevisto, un crash log diagnostico viene salvato in %LOCALAPPDATA%\\FreeCodeSigner\\CrashLogs.",
            ["Help"] = "Guida",
            ["HelpTitle"] = "Guida – Free Code Signer",
            ["HelpHint"] = "Seleziona un argomento a sinistra per istruzioni e spiegazioni.",
            ["HelpClose"] = "Chiudi",

            ["HelpQuickStartTitle"] = "Avvio rapido",
            ["HelpQuickStartBody"] =
                "1. Seleziona la cartella ROOT.\r\n" +
                "2. Seleziona il metodo di firma.\r\n" +
                "3. Scegli il profilo file: Standard, Esteso, Esteso + JAR o Personalizzato.\r\n" +
                "4. Con Windows scegli un certificato; con Azure, Google o Jsign apri Impostazioni.\r\n" +
                "5. Controlla il server timestamp e fai clic su Scansiona.\r\n" +
                "6. Controlla i file e fai clic su FIRMA.\r\n" +
                "7. Il programma verifica le firme e crea automaticamente un report.",

            ["HelpSigningTitle"] = "Metodi di firma",
            ["HelpSigningBody"] =
                "Free Code Signer supporta Windows Certificate Store / SignTool, Azure Artifact Signing, Google Cloud KMS e Jsign universale.\r\n\r\n" +
                "Windows usa un certificato da Current User\\My. I metodi cloud/Jsign usano Java + Jsign e la chiave rimane presso il provider o nel dispositivo HSM.",

            ["HelpWindowsTitle"] = "Windows / SignTool",
            ["HelpWindowsBody"] =
                "Per certificati Code Signing locali e token hardware visibili nel Windows Certificate Store.\r\n\r\n" +
                "Serve x64 signtool.exe del Windows SDK. Seleziona un certificato valido con chiave privata accessibile. YubiKey o altri token possono chiedere il PIN; Free Code Signer non lo memorizza.",

            ["HelpAzureTitle"] = "Azure Artifact Signing",
            ["HelpAzureBody"] =
                "Richiede Java, Jsign, endpoint Azure, Code Signing Account e Certificate Profile.\r\n\r\n" +
                "Autenticazione tramite Azure CLI o nome di una variabile d’ambiente con access token. Con Azure CLI esegui prima az login. La chiave privata resta nel servizio Azure.",

            ["HelpGoogleTitle"] = "Google Cloud KMS",
            ["HelpGoogleBody"] =
                "Richiede Java, Jsign, Google Cloud KMS Key Ring, alias/CryptoKeyVersion e un file di certificato pubblico o catena.\r\n\r\n" +
                "Autenticazione tramite token gcloud, Application Default Credentials o variabile d’ambiente. La chiave privata resta in Google Cloud KMS.",

            ["HelpJsignTitle"] = "Jsign / HSM / KMS",
            ["HelpJsignBody"] =
                "La modalità Jsign universale copre altri provider e dispositivi, tra cui AWS, Azure Key Vault, DigiCert ONE, eSigner, GaraSign, HashiCorp Vault, Oracle Cloud, SignPath, SignServer, PKCS#11, YubiKey/PIV, eToken e Nitrokey.\r\n\r\n" +
                "I requisiti dipendono dallo Store Type. Preferisci variabili d’ambiente per password e token.",

            ["HelpJarTitle"] = "File JAR",
            ["HelpJarBody"] =
                ".jar non è un formato Windows Authenticode. Free Code Signer usa jarsigner del JDK.\r\n\r\n" +
                "Installa un JDK e configura java.exe; jarsigner.exe e keytool.exe vengono cercati nella stessa installazione. Windows usa Windows-MY, cloud/Jsign usa il provider JCA di Jsign. Scegli Esteso + JAR oppure aggiungi .jar manualmente.",

            ["HelpFileTypesTitle"] = "Tipi di file e profili",
            ["HelpFileTypesBody"] =
                "Standard: .exe, .dll, .msi, .ocx.\r\n\r\nEsteso: insieme più ampio di formati in base al provider.\r\n\r\nEsteso + JAR: Esteso più .jar.\r\n\r\nPersonalizzato: inserisci manualmente le estensioni separate da punto e virgola.",

            ["HelpTimestampTitle"] = "Timestamp",
            ["HelpTimestampBody"] =
                "Un timestamp RFC3161 registra un tempo di firma attendibile. Una firma valida al momento della creazione può così restare valida anche dopo la scadenza del certificato Code Signing.\r\n\r\nÈ consigliato mantenere attivo il timestamp e usare un server affidabile.",

            ["HelpVerificationTitle"] = "Verifica della firma",
            ["HelpVerificationBody"] =
                "Dopo la firma, Free Code Signer verifica automaticamente il risultato. I file Windows/Authenticode vengono controllati con strumenti Windows, i JAR con jarsigner.\r\n\r\nLo stato OK indica una verifica riuscita. In caso di errore controlla output CLI e report.",

            ["HelpErrorsTitle"] = "Errori comuni",
            ["HelpErrorsBody"] =
                "• SignTool non trovato: installa Windows SDK o seleziona x64 signtool.exe.\r\n" +
                "• Certificato non visibile: controlla Current User\\My, validità e accesso alla chiave privata.\r\n" +
                "• Java/Jsign non trovato: configura i percorsi corretti.\r\n" +
                "• Azure/gcloud: controlla login CLI o variabile d’ambiente.\r\n" +
                "• JAR: serve un JDK, non solo JRE.\r\n" +
                "• Timestamp: prova un altro server e controlla Internet.",

            ["HelpSecurityTitle"] = "Sicurezza",
            ["HelpSecurityBody"] =
                "Free Code Signer non memorizza PIN, password delle chiavi private o access token. settings.json contiene solo impostazioni non segrete, percorsi e nomi di variabili d’ambiente.\r\n\r\n" +
                "Le chiavi private in HSM, YubiKey, Azure o Google KMS restano presso il provider o sul dispositivo."
        };
}
