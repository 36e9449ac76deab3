/*
 * Builds the Finnish set of interface text for the signing tool and wraps it in a LanguagePack
 * tagged "fi-FI" and "Suomi". Create fills a case-insensitive dictionary that maps each text key
 * to its Finnish wording. It then hands that dictionary to LanguagePackFactory.Create together
 * with EnglishLanguage.Strings, and the result becomes the pack's Strings. The class keeps no
 * state besides two constants, so calls can come in any order and each call starts from a new
 * table. Many values carry numbered placeholders and CR-LF line breaks, so they act as composite
 * format strings and not as plain labels.
 */
using System;
using System.Collections.Generic;

namespace FreeCodeSigner
{
    /// <summary>
    /// Static and stateless: the only data it owns are the two constants and the table that Create
    /// rebuilds on every call. Nothing here caches a pack, so two calls return two separate
    /// LanguagePack objects, and each holds its own Finnish dictionary.
    /// </summary>
    internal static class FinnishLanguage
    {
        /// <summary>
        /// Language tag in language-region form, copied as-is into LanguagePack.Code. Any code that
        /// selects a pack by this value must match it exactly, unless that code compares it with
        /// its own case-insensitive rule.
        /// </summary>
        public const string Code = "fi-FI";
        /// <summary>
        /// The language's own name for itself, not its English name. It goes into
        /// LanguagePack.DisplayName, so a language picker that shows this field lists Finnish as
        /// "Suomi".
        /// </summary>
        public const string DisplayName = "Suomi";

        /// <summary>
        /// Returns a fully populated pack on every call. The Finnish table is built fresh inside
        /// the method, so changes a caller makes to one result's table cannot show up in the next
        /// call through this class. EnglishLanguage.Strings, by contrast, is read from one shared
        /// member each time.
        /// </summary>
        public static LanguagePack Create()
        {
            Dictionary<string, string> fi = new(StringComparer.OrdinalIgnoreCase)
            {
                ["AppSubtitle"] = "ROOT-kansio → kaikki alikansiot → eräallekirjoitus → tarkistus → raportti",
                ["Language"] = "Kieli:",
                ["RootFolder"] = "ROOT-kansio:",
                ["Browse"] = "Valitse ...",
                ["Scan"] = "Skannaa",
                ["Certificate"] = "Varmenne:",
                ["Refresh"] = "Päivitä",
                ["AutoFind"] = "Automaattinen",
                ["Extensions"] = "Tiedostopäätteet:",
                ["RootRecursive"] = "ROOT + kaikki alikansiot",
                ["Cancel"] = "PERUUTA",
                ["Reports"] = "Raportit",
                ["FilesCount"] = "Tiedostoja: {0}",
                ["FilesTotal"] = "Tiedostoja: {0}   |   Yhteensä: {1}",
                ["GridFile"] = "Tiedosto",
                ["GridPath"] = "Suhteellinen polku",
                ["GridSize"] = "Koko",
                ["GridStatus"] = "Tila",
                ["CliOutput"] = "Reaaliaikainen CMD / CLI -tuloste",
                ["Ready"] = "Valmis.",
                ["SecurityNote"] = "Yksityisen avaimen PIN-koodia tai salasanaa ei tallenneta. Yksityinen avain pysyy valitulla palveluntarjoajalla tai turvalaitteessa.",
                ["ValidUntil"] = "voimassa asti",
                ["SelectRoot"] = "Valitse ensin kelvollinen ROOT-kansio.",
                ["SelectCertificate"] = "Valitse allekirjoitusvarmenne.",
                ["ConfirmTitle"] = "Vahvista allekirjoitus",
                ["Signing"] = "Allekirjoitetaan ...",
                ["Verifying"] = "Tarkistetaan allekirjoituksia ...",
                ["CompletedStatus"] = "Valmis. OK: {0}, virheitä: {1}",
                ["ErrorTitle"] = "Virhe",
                ["LanguageChanged"] = "Käyttöliittymän kieli: {0}",
                ["ReportTitle"] = "Raportti – Free Code Signer",
                ["ReportSuccess"] = "Allekirjoitus valmistui onnistuneesti ✓",
                ["ReportErrors"] = "Allekirjoitus valmistui virheineen",
                ["ReportSummary"] = "Tiedostoja: {0}   |   OK: {1}   |   Jo allekirjoitettu: {2}   |   Virheet: {3}   |   Kesto: {4}\r\nRaportti: {5}",
                ["OpenReportFolder"] = "Avaa raporttikansio",
                ["OpenTxt"] = "Avaa TXT",
                ["Close"] = "Sulje",
                ["ReportHeader"] = "Free Code Signer – RAPORTTI",
                ["Started"] = "Aloitettu",
                ["Finished"] = "Valmis",
                ["Duration"] = "Kesto",
                ["CertificateLabel"] = "Varmenne",
                ["CertExpires"] = "Varmenne voimassa asti",
                ["TotalFiles"] = "Tiedostoja yhteensä",
                ["Verified"] = "OK / tarkistettu",
                ["Errors"] = "Virheet",
                ["Cancelled"] = "Peruutettu",
                ["Files"] = "TIEDOSTOT",
                ["Error"] = "Virhe",
                ["StatePending"] = "Odottaa",
                ["StateSigning"] = "Allekirjoitetaan ...",
                ["StateSigned"] = "Allekirjoitettu",
                ["StateVerified"] = "OK ✓",
                ["StateSignFailed"] = "VIRHE – allekirjoitus",
                ["StateVerifyFailed"] = "VIRHE – tarkistus",
                ["StateCancelled"] = "Peruutettu",
                ["TimestampHint"] = "RFC3161-aikaleima pitää allekirjoituksen voimassa varmenteen vanhenemisen jälkeen.",
                ["Version"] = "Versio {0}",
                ["SelectCertificatePrompt"] = "Valitse varmenne ...",
                ["MultipleCertificates"] = "● Valitse varmenne",
                ["TimestampServers"] = "Aikaleimapalvelin:",
                ["SignToolReady"] = "SignTool valmis",
                ["SignToolNotReady"] = "SignToolia ei löytynyt. Asenna Windows SDK tai valitse se manuaalisesti.",
                ["AboutTitle"] = "Tietoja",
                ["CloseAbout"] = "Sulje",
                ["About"] = "Tietoja",
                ["BasicSettings"] = "Perusasetukset",
                ["SignButton"] = "ALLEKIRJOITA",
                ["AdvancedSettingsShow"] = "Lisäasetukset  ▼",
                ["AdvancedSettingsHide"] = "Lisäasetukset  ▲",

                ["AdvancedTitle"] = "Lisäasetukset",
                ["CertReady"] = "● Varmenne valmis",
                ["CertUnavailable"] = "● Varmenne ei ole saatavilla",
                ["SkipAlreadySigned"] = "Ohita tiedostot, jotka on jo allekirjoitettu kelvollisesti valitulla varmenteella",
                ["SignatureCheck"] = "Tarkistetaan olemassa olevia digitaalisia allekirjoituksia ...",
                ["SignatureCheckDone"] = "Olemassa olevien allekirjoitusten tarkistus valmis.",
                ["GridSignature"] = "Olemassa oleva allekirjoitus",
                ["SignatureUnsigned"] = "Allekirjoittamaton",
                ["SignatureCurrent"] = "Valittu varmenne",
                ["SignatureOther"] = "Muu allekirjoittaja: {0}",
                ["SignatureInvalid"] = "Virheellinen allekirjoitus",
                ["SignatureUnknown"] = "Ei tarkistettu",
                ["StateAlreadySigned"] = "Jo oikein allekirjoitettu",
                ["SigningCandidates"] = "Allekirjoitettavia: {0}   |   Jo kunnossa: {1}",
                ["NothingToSign"] = "Kaikki tiedostot on jo allekirjoitettu kelvollisesti valitulla varmenteella.",
                ["ClearConsole"] = "Tyhjennä",
                ["CopyConsole"] = "Kopioi",
                ["ConsoleCopied"] = "CLI-loki kopioitiin leikepöydälle.",
                ["LastResult"] = "Viimeisin tulos: {0}/{1} OK · {2} virhettä · {3}",
                ["ReportAlreadySigned"] = "Jo oikein allekirjoitettu",
                ["CertificateTooltip"] = "Subject: {0}\r\nIssuer: {1}\r\nThumbprint: {2}\r\nVoimassa asti: {3}",
                ["AboutByline"] = "© 2026 Example Software Ltd.",
                ["FreeUse"] = "Vapaa käyttää ja jakaa edelleen alkuperäisessä, muuttamattomassa muodossa.",
                ["ProprietaryNotice"] = "Suljetun lähdekoodin ohjelmisto. Lähdekoodia ei julkaista.",

                // Providers and settings window
                ["Provider"] = "Allekirjoitusmenetelmä:",
                ["ProviderWindows"] = "Windows Certificate Store / SignTool",
                ["ProviderAzure"] = "Azure Artifact Signing",
                ["ProviderGoogle"] = "Google Cloud KMS",
                ["ProviderJsign"] = "Jsign – muut palveluntarjoajat / HSM / KMS",
                ["ProviderSettings"] = "Asetukset ...",
                ["ProviderSettingsTitle"] = "Palveluntarjoajan asetukset – {0}",
                ["ProviderReady"] = "● Palveluntarjoaja valmis",
                ["ProviderNotReady"] = "● Asetukset puutteelliset",
                ["ProviderConfigure"] = "Määritä allekirjoituspalveluntarjoaja.",
                ["ProviderNotCloud"] = "Valittu menetelmä ei ole ulkoinen Jsign-palveluntarjoaja.",
                ["ProviderLog"] = "PALVELUNTARJOAJA: {0}",
                ["SignerIdentity"] = "Allekirjoittaja / avain: {0}",
                ["SignerIdentityLabel"] = "Allekirjoittaja / avain",
                ["SigningProviderLabel"] = "Allekirjoitusmenetelmä",
                ["SigningToolLabel"] = "Allekirjoitustyökalu",
                ["JavaPath"] = "Java (java.exe):",
                ["JsignPath"] = "Jsign (jsign*.jar):",
                ["JavaMissing"] = "Javaa ei ole määritetty tai java.exe-tiedostoa ei ole.",
                ["JsignMissing"] = "Jsignia ei ole määritetty tai jsign*.jar-tiedostoa ei ole.",
                ["AzureSettingsIncomplete"] = "Täytä Azure-endpoint, Code Signing Account ja Certificate Profile.",
                ["GoogleSettingsIncomplete"] = "Täytä Google Key Ring, avainalias ja varmenne-/varmenneketjutiedosto.",
                ["JsignSettingsIncomplete"] = "Täytä Jsign Store Type ja avain-/varmennealias.",
                ["AzureEndpoint"] = "Azure-endpoint:",
                ["AzureAccount"] = "Code Signing Account:",
                ["AzureProfile"] = "Certificate Profile:",
                ["GoogleKeyRing"] = "Google Key Ring:",
                ["GoogleAlias"] = "Alias / CryptoKeyVersion:",
                ["Authentication"] = "Todennus:",
                ["TokenEnvironmentVariable"] = "Tokenin ympäristömuuttuja:",
                ["AuthAzureCli"] = "Azure CLI (az) – hae väliaikainen token",
                ["AuthGcloudCli"] = "gcloud CLI – hae väliaikainen token",
                ["AuthGoogleAdc"] = "gcloud Application Default Credentials",
                ["AuthEnvironment"] = "Token ympäristömuuttujasta",
                ["CertificateChain"] = "Varmenne / ketju:",
                ["CertificateChainOptional"] = "Varmenne / ketju (valinnainen):",
                ["JsignStoreType"] = "Jsign Store Type:",
                ["JsignKeyStore"] = "Keystore / endpoint:",
                ["JsignAlias"] = "Avainalias:",
                ["StorePassEnvironmentVariable"] = "Storepass-ympäristömuuttuja:",
                ["KeyPassEnvironmentVariable"] = "Keypass-ympäristömuuttuja:",
                ["ProviderSecurityNote"] = "Sovellus ei tallenna salaisuuksia. Cloud-/HSM-todennus käyttää CLI:tä tai ympäristömuuttujan nimeä; token-/salasana-arvoja ei tallenneta settings.json-tiedostoon.",
                ["Save"] = "Tallenna",
                ["ToolNotFound"] = "Työkalua ei löytynyt automaattisesti.",
                ["AzureCliTokenError"] = "Azure CLI ei ole käytettävissä tai siihen ei ole kirjauduttu. Suorita 'az login' tai käytä ympäristömuuttujatodennusta.",
                ["GoogleCliTokenError"] = "gcloud CLI ei ole käytettävissä tai siihen ei ole kirjauduttu. Kirjaudu gcloudiin tai käytä ympäristömuuttujatodennusta.",
                ["FilePreset"] = "Tiedostoprofiili:",
                ["PresetStandard"] = "Vakio (EXE, DLL, MSI, OCX)",
                ["PresetWindowsExtended"] = "Laajennettu (palveluntarjoajakohtainen)",
                ["PresetAllSupported"] = "Laajennettu + JAR",
                ["PresetCustom"] = "Manuaalinen / mukautettu",
                ["PresetApplied"] = "Tiedostopääteprofiili otettu käyttöön: {0}",
                ["JsignProcessStartFailed"] = "Jsign-prosessia ei voitu käynnistää.",
                ["JarNeedsJava"] = "Asenna .jar-tiedostojen allekirjoitusta varten JDK (java.exe, jarsigner.exe ja keytool.exe) ja määritä Java-polku.",
                ["JarAliasLookupFailed"] = "Windows-MY:n lukeminen keytoolilla epäonnistui: {0}",
                ["JarAliasNotFound"] = "Valitun Windows-varmenteen jarsigner-aliasia ei voitu määrittää.",
                ["JarSignerStartFailed"] = "jarsigner-prosessia ei voitu käynnistää.",
                ["JarSigning"] = "Allekirjoitetaan JAR: {0}",
                ["JarVerifyFailed"] = "JAR-allekirjoituksen tarkistus epäonnistui.",
                ["VerifyFailed"] = "Tarkistus ei palauttanut kelvollista allekirjoitusta.",
                ["CloudSigning"] = "Allekirjoitetaan ulkoisella palveluntarjoajalla ...",
                ["CloudSignFailed"] = "Jsign palautti poistumiskoodin {0}.",
                ["ProviderInvalid"] = "Palveluntarjoaja ei ole valmis: {0}",
                ["SkipAlreadySignedAny"] = "Ohita tiedostot, joilla on jo kelvollinen digitaalinen allekirjoitus",
                ["NothingToSignAny"] = "Kaikilla tiedostoilla on jo kelvollinen digitaalinen allekirjoitus.",
                ["ConfirmSigningProvider"] = "Allekirjoitetaanko {0} tiedostoa?\r\n\r\nMenetelmä:\r\n{1}\r\n\r\nAllekirjoittaja / avain:\r\n{2}\r\n\r\nTiedostot allekirjoitetaan SHA-256:lla ja aikaleimalla.",
                ["JsignLog"] = "JSIGN: {0}",
                ["JavaLog"] = "JAVA: {0}",
                ["JarSignerLog"] = "JARSIGNER: {0}",

                ["VerificationToolMissing"] = "SignTool ei ole käytettävissä Windows-/Authenticode-tiedostojen tarkistamiseen.",
                ["CertificateNotUsed"] = "● Ei vaadita",
                ["CertificateNotUsedHint"] = "Valitussa cloud-/Jsign-menetelmässä allekirjoitusvarmenne tai avain määritetään palveluntarjoajan asetuksissa.",
                ["ProcessStartFailed"] = "Prosessia ei voitu käynnistää: {0}",

                // Certificate details and per-file context actions
                ["OpenFileLocation"] = "Avaa tiedoston sijainti",
                ["ShowFileCertificate"] = "Näytä varmenne",
                ["ShowSelectedCertificateDetails"] = "Näytä valitun varmenteen tiedot",
                ["NoFileCertificate"] = "Tiedostossa ei ole näytettävää varmennetta.",
                ["CertificateDetailsTitle"] = "Varmenteen tiedot",
                ["CertificateSubject"] = "Kohde / Subject:",
                ["CertificateIssuer"] = "Myöntäjä / Issuer:",
                ["CertificateValidFrom"] = "Voimassa alkaen:",
                ["CertificateSerial"] = "Sarjanumero:",
                ["CertificateSha256"] = "SHA-256-sormenjälki:",
                ["CertificatePublicKey"] = "Julkinen avain:",
                ["CertificateSignatureAlgorithm"] = "Allekirjoitusalgoritmi:",
                ["CertificateHasPrivateKey"] = "Yksityinen avain käytettävissä:",
                ["CertificateEku"] = "Laajennettu avainkäyttö (EKU):",
                ["CertificateChainStatus"] = "Varmenneketjun tila:",
                ["CertificateChainValid"] = "Varmenneketju on kelvollinen.",
                ["CertificateChainInvalid"] = "Varmenneketjua ei voitu vahvistaa: {0}",
                ["Yes"] = "Kyllä",
                ["No"] = "Ei",
                ["WindowsCertificateDetails"] = "Windows-tiedot ...",
                ["FileCertificateReadError"] = "Varmenteen lukeminen epäonnistui: {0}",

                // Windows SignTool exit handling
                ["SignToolNonZeroRecheck"] = "SignTool palautti koodin {0}. Todelliset tiedostoallekirjoitukset tarkistetaan ennen erän merkitsemistä epäonnistuneeksi.",
                ["SignToolNonZeroRecovered"] = "SignTool palautti koodin {0}, mutta {1}/{2} tiedostoa on allekirjoitettu oikein valitulla varmenteella.",

                // Crash handling and contextual help
                ["CrashTitle"] = "Odottamaton virhe",
                ["CrashMessage"] = "Tapahtui odottamaton virhe. Crash log tallennettiin kohteeseen:\r\n{0}\r\n\r\nSovellus yrittää jatkaa.",
                ["HelpCertificateToolsTitle"] = "Varmenteet ja tiedostot",
                ["HelpCertificateToolsBody"] = "Valitun varmenteen vieressä oleva painike avaa varmenteen tiedot (Subject, Issuer, voimassaolo, sarjanumero, SHA-1/SHA-256, julkinen avain, EKU ja ketjun tila).\r\n\r\nNapsauta tiedostoa hiiren oikealla:\r\n• Avaa tiedoston sijainti – avaa Resurssienhallinnan ja valitsee tiedoston.\r\n• Näytä varmenne – avaa allekirjoitusvarmenteen; toiminto ei ole käytössä, jos varmennetta ei ole.\r\n\r\nJAR-varmenteen näyttäminen vaatii JDK/keytoolin.\r\n\r\nOdottamattoman virheen yhteydessä diagnostinen crash log tallennetaan kansioon %LOCALAPPDATA%\\FreeCodeSigner\\CrashLogs.",
                ["Help"] = "Ohje",
                ["HelpTitle"] = "Ohje – Free Code Signer",
                ["HelpHint"] = "Valitse vasemmalta aihe nähdäksesi ohjeet ja selitykset.",
                ["HelpClose"] = "Sulje",
                ["HelpQuickStartTitle"] = "Pika-aloitus",
                ["HelpQuickStartBody"] = "1. Valitse ROOT-kansio.\r\n2. Valitse allekirjoitustapa.\r\n3. Valitse tiedostoprofiili: Vakio, Laajennettu, Laajennettu + JAR tai Mukautettu.\r\n4. Windowsissa valitse varmenne; Azuressa, Googlessa tai Jsignissa avaa Asetukset.\r\n5. Tarkista timestamp-palvelin, skannaa ja napsauta ALLEKIRJOITA.\r\n6. Ohjelma tarkistaa allekirjoitukset ja luo raportin automaattisesti.",
                ["HelpSigningTitle"] = "Allekirjoitustavat",
                ["HelpSigningBody"] = "Tuetut tavat ovat Windows Certificate Store / SignTool, Azure Artifact Signing, Google Cloud KMS ja universaali Jsign. Windows käyttää Current User\\My -varmennetta. Cloud/Jsign käyttää Java + Jsign -ratkaisua ja yksityinen avain jää palveluntarjoajalle tai HSM-laitteeseen.",
                ["HelpWindowsTitle"] = "Windows / SignTool",
                ["HelpWindowsBody"] = "Paikallisille Code Signing -varmenteille ja Windows Certificate Storessa näkyville laitteistotunnisteille. Tarvitaan Windows SDK:n x64 signtool.exe. Valitse voimassa oleva varmenne, jonka yksityinen avain on käytettävissä. PIN-koodia ei tallenneta.",
                ["HelpAzureTitle"] = "Azure Artifact Signing",
                ["HelpAzureBody"] = "Vaatii Java, Jsign, Azure endpointin, Code Signing Accountin ja Certificate Profilen. Tunnistautuminen Azure CLI:llä tai access tokenin sisältävän ympäristömuuttujan nimellä. CLI:tä varten suorita ensin az login. Yksityinen avain jää Azureen.",
                ["HelpGoogleTitle"] = "Google Cloud KMS",
                ["HelpGoogleBody"] = "Vaatii Java, Jsign, Google Cloud KMS Key Ringin, alias/CryptoKeyVersionin ja julkisen varmenne- tai ketjutiedoston. Tunnistautuminen gcloud-tokenilla, Application Default Credentialsilla tai ympäristömuuttujalla. Yksityinen avain jää KMS:ään.",
                ["HelpJsignTitle"] = "Jsign / HSM / KMS",
                ["HelpJsignBody"] = "Universaali Jsign tukee muita palveluntarjoajia ja laitteita, kuten AWS, Azure Key Vault, DigiCert ONE, eSigner, GaraSign, Vault, Oracle Cloud, SignPath, SignServer, PKCS#11, YubiKey/PIV, eToken ja Nitrokey. Käytä salasanoille ja tokeneille mieluiten ympäristömuuttujia.",
                ["HelpJarTitle"] = "JAR-tiedostot",
                ["HelpJarBody"] = ".jar ei ole Windows Authenticode -muoto. Se allekirjoitetaan JDK:n jarsignerilla. Asenna JDK ja määritä java.exe; ohjelma etsii jarsigner.exe- ja keytool.exe-tiedostot samasta asennuksesta. Valitse Laajennettu + JAR tai lisää .jar käsin.",
                ["HelpFileTypesTitle"] = "Tiedostotyypit ja profiilit",
                ["HelpFileTypesBody"] = "Vakio: .exe, .dll, .msi, .ocx.\r\nLaajennettu: laajempi palveluntarjoajakohtainen muotovalikoima.\r\nLaajennettu + JAR: lisäksi .jar.\r\nMukautettu: syötä päätteet käsin puolipisteellä erotettuina.",
                ["HelpTimestampTitle"] = "Timestamp",
                ["HelpTimestampBody"] = "RFC3161 timestamp tallentaa luotettavan allekirjoitusajan ja voi pitää allekirjoituksen voimassa Code Signing -varmenteen vanhentumisen jälkeen. Käytä luotettavaa timestamp-palvelinta.",
                ["HelpVerificationTitle"] = "Allekirjoituksen tarkistus",
                ["HelpVerificationBody"] = "Allekirjoituksen jälkeen ohjelma tarkistaa tuloksen automaattisesti. Windows/Authenticode tarkistetaan Windows-työkaluilla ja JAR jarsignerilla. Virheessä tarkista CLI-tuloste ja raportti.",
                ["HelpErrorsTitle"] = "Yleiset virheet",
                ["HelpErrorsBody"] = "• SignTool puuttuu: asenna Windows SDK tai valitse x64 signtool.exe.\r\n• Varmenne ei näy: tarkista Current User\\My ja yksityinen avain.\r\n• Java/Jsign puuttuu: määritä oikeat polut.\r\n• Azure/gcloud: tarkista CLI-kirjautuminen tai ympäristömuuttuja.\r\n• JAR vaatii JDK:n.\r\n• Timestamp-virheessä kokeile toista palvelinta.",
                ["HelpSecurityTitle"] = "Tietoturva",
                ["HelpSecurityBody"] = "Free Code Signer ei tallenna PIN-koodeja, yksityisten avainten salasanoja tai access tokeneita. settings.json sisältää vain ei-salaisia asetuksia, polkuja ja ympäristömuuttujien nimiä. HSM-, YubiKey-, Azure- tai Google KMS -yksityinen avain pysyy palveluntarjoajalla tai laitteessa.",
            };

            // Code and DisplayName come from the constants above. Strings is not the Finnish
            // dictionary itself but whatever LanguagePackFactory.Create returns when given the
            // English table first and the Finnish table second. The local fi dictionary reaches
            // the pack only through that call, and no other reference to it leaves this method.
            return new LanguagePack
            {
                Code = Code,
                DisplayName = DisplayName,
                Strings = LanguagePackFactory.Create(EnglishLanguage.Strings, fi)
            };
        }
    }
}
