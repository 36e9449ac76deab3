/*
 * Builds the Slovak user-interface language pack: a culture-style code, a native display name, and
 * a table of translated texts keyed by identifiers such as "Scan" or "ReportSummary". Create
 * passes EnglishLanguage.Strings and a new Slovak dictionary to LanguagePackFactory.Create, and
 * stores the result as the pack's Strings. The class keeps no mutable state, so Create can be
 * called at any time and any number of times. Many entries are composite-format templates with
 * numbered placeholders and embedded CRLF breaks. If a caller formats them with string.Format, a
 * placeholder index that has no matching argument throws FormatException, so edited translations
 * must keep the same placeholder numbers.
 */
namespace FreeCodeSigner;

/// <summary>
/// Being static, the class cannot be instantiated and is reached only through its type name. Its
/// whole surface is two constants and one factory method. The internal modifier keeps all three
/// inside this assembly.
/// </summary>
internal static class SlovakLanguage
{
    /// <summary>
    /// Language-region tag that identifies the pack. As a const, its value is copied into every
    /// place that reads it when that code is compiled. Create assigns the same constant to the
    /// pack's Code, so the tag exposed here and the tag inside a created pack cannot drift apart.
    /// </summary>
    public const string Code = "sk-SK";
    /// <summary>
    /// Name shown to users in the language's own spelling rather than in English. It contains the
    /// non-ASCII letter č, so the source must stay in an encoding that preserves that character, or
    /// the label is corrupted at compile time. Create reuses this constant for the pack's
    /// DisplayName.
    /// </summary>
    public const string DisplayName = "Slovenčina";

    /// <summary>
    /// In the object initializer, the left-hand Code and DisplayName are LanguagePack members,
    /// while the right-hand names bind to this class's constants. The dictionary uses
    /// OrdinalIgnoreCase, so "Scan" and "SCAN" are one key. Its index initializer assigns through
    /// the indexer, so a repeated key silently overwrites the earlier value instead of throwing as
    /// Add would. Each call allocates a fresh dictionary. For example, FilesTotal formatted with 42
    /// and "1.2 MB" yields "Súbory: 42   |   Celkom: 1.2 MB". Doubled backslashes produce a single
    /// backslash, and %LOCALAPPDATA% stays literal text that this code never expands.
    /// </summary>
    public static LanguagePack Create() => new()
    {
        Code = Code,
        DisplayName = DisplayName,
        Strings = LanguagePackFactory.Create(EnglishLanguage.Strings, new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            ["AppSubtitle"] = "ROOT priečinok → všetky podpriečinky → dávkové podpisovanie → overenie → report",
            ["Language"] = "Jazyk:", ["RootFolder"] = "ROOT priečinok:", ["Browse"] = "Vybrať ...", ["Scan"] = "Skenovať",
            ["Certificate"] = "Certifikát:", ["Refresh"] = "Obnoviť", ["AutoFind"] = "Automaticky", ["Extensions"] = "Prípony:",
            ["RootRecursive"] = "ROOT + všetky podpriečinky", ["Cancel"] = "ZRUŠIŤ", ["Reports"] = "Reporty",
            ["FilesCount"] = "Súbory: {0}", ["FilesTotal"] = "Súbory: {0}   |   Celkom: {1}", ["GridFile"] = "Súbor", ["GridPath"] = "Relatívna cesta", ["GridSize"] = "Veľkosť", ["GridStatus"] = "Stav",
            ["CliOutput"] = "Živý výstup CMD / CLI", ["Ready"] = "Pripravené.",
            ["SecurityNote"] = "PIN ani heslo súkromného kľúča sa neukladá. Súkromný kľúč zostáva u vybraného poskytovateľa alebo na bezpečnostnom zariadení.",
            ["ValidUntil"] = "platí do", ["SelectRoot"] = "Najprv vyberte platný ROOT priečinok.", ["SelectCertificate"] = "Vyberte certifikát na podpisovanie.",
            ["ConfirmTitle"] = "Potvrdenie podpisovania", ["Signing"] = "Podpisovanie ...", ["Verifying"] = "Overovanie podpisov ...", ["CompletedStatus"] = "Dokončené. OK: {0}, chyby: {1}",
            ["ErrorTitle"] = "Chyba", ["LanguageChanged"] = "Jazyk rozhrania: {0}", ["ReportTitle"] = "Report – Free Code Signer", ["ReportSuccess"] = "Podpisovanie bolo úspešne dokončené ✓",
            ["ReportErrors"] = "Podpisovanie bolo dokončené s chybami", ["ReportSummary"] = "Súbory: {0}   |   OK: {1}   |   Už podpísané: {2}   |   Chyby: {3}   |   Trvanie: {4}\r\nReport: {5}",
            ["OpenReportFolder"] = "Otvoriť priečinok reportov", ["OpenTxt"] = "Otvoriť TXT", ["Close"] = "Zavrieť", ["ReportHeader"] = "Free Code Signer – REPORT", ["Started"] = "Začiatok", ["Finished"] = "Koniec",
            ["Duration"] = "Trvanie", ["CertificateLabel"] = "Certifikát", ["CertExpires"] = "Certifikát platný do", ["TotalFiles"] = "Celkom súborov", ["Verified"] = "OK / overené", ["Errors"] = "Chyby",
            ["Cancelled"] = "Zrušené", ["Files"] = "SÚBORY", ["Error"] = "Chyba", ["StatePending"] = "Čaká", ["StateSigning"] = "Podpisovanie ...", ["StateSigned"] = "Podpísané", ["StateVerified"] = "OK ✓",
            ["StateSignFailed"] = "CHYBA – podpis", ["StateVerifyFailed"] = "CHYBA – overenie", ["StateCancelled"] = "Zrušené", ["TimestampHint"] = "Časová pečiatka RFC3161 zachová platnosť podpisu aj po vypršaní certifikátu.",
            ["Version"] = "Verzia {0}",
            ["SelectCertificatePrompt"] = "Vyberte certifikát ...", ["MultipleCertificates"] = "● Vyberte certifikát",
            ["TimestampServers"] = "Server časovej pečiatky:", ["SignToolReady"] = "SignTool je pripravený", ["SignToolNotReady"] = "SignTool nebol nájdený. Nainštalujte Windows SDK alebo ho vyberte ručne.",
            ["AboutTitle"] = "O programe", ["CloseAbout"] = "Zavrieť", ["About"] = "O programe", ["BasicSettings"] = "Základné nastavenia", ["AdvancedTitle"] = "Rozšírené nastavenia",
            ["SignButton"] = "PODPÍSAŤ", ["AdvancedSettingsShow"] = "Rozšírené nastavenia  ▼", ["AdvancedSettingsHide"] = "Rozšírené nastavenia  ▲",
            ["CertReady"] = "● Certifikát je pripravený", ["CertUnavailable"] = "● Certifikát nie je dostupný",
            ["SkipAlreadySigned"] = "Preskočiť súbory, ktoré sú už platne podpísané vybraným certifikátom", ["SignatureCheck"] = "Kontrola existujúcich digitálnych podpisov ...",
            ["SignatureCheckDone"] = "Kontrola existujúcich podpisov dokončená.", ["GridSignature"] = "Existujúci podpis", ["SignatureUnsigned"] = "Nepodpísané",
            ["SignatureCurrent"] = "Vybraný certifikát", ["SignatureOther"] = "Iný podpisovateľ: {0}", ["SignatureInvalid"] = "Neplatný podpis", ["SignatureUnknown"] = "Neoverené", ["StateAlreadySigned"] = "Už správne podpísané",
            ["SigningCandidates"] = "Na podpis: {0}   |   Už správne: {1}", ["NothingToSign"] = "Všetky súbory sú už platne podpísané vybraným certifikátom.",
            ["ClearConsole"] = "Vymazať", ["CopyConsole"] = "Kopírovať", ["ConsoleCopied"] = "CLI protokol bol skopírovaný do schránky.", ["LastResult"] = "Posledný výsledok: {0}/{1} OK · {2} chýb · {3}",
            ["ReportAlreadySigned"] = "Už správne podpísané",
            ["CertificateTooltip"] = "Subject: {0}\r\nIssuer: {1}\r\nThumbprint: {2}\r\nPlatí do: {3}", ["AboutByline"] = "© 2026 Contoso Software",
            ["FreeUse"] = "Bezplatné na používanie a ďalšiu distribúciu v pôvodnej, nezmenenej podobe.",
            ["ProprietaryNotice"] = "Proprietárny softvér. Zdrojový kód nie je verejne dostupný.",
            ["Provider"] = "Spôsob podpisovania:", ["ProviderWindows"] = "Windows Certificate Store / SignTool",
            ["ProviderAzure"] = "Azure Artifact Signing", ["ProviderGoogle"] = "Google Cloud KMS", ["ProviderJsign"] = "Jsign – ďalší poskytovatelia / HSM / KMS", ["ProviderSettings"] = "Nastavenia ...",
            ["ProviderSettingsTitle"] = "Nastavenia poskytovateľa – {0}", ["ProviderReady"] = "● Poskytovateľ pripravený", ["ProviderNotReady"] = "● Nastavenia nie sú dokončené", ["ProviderConfigure"] = "Nakonfigurujte poskytovateľa podpisovania.",
            ["ProviderNotCloud"] = "Vybraný spôsob nie je externý poskytovateľ Jsign.", ["ProviderLog"] = "POSKYTOVATEĽ: {0}", ["SignerIdentity"] = "Podpisovateľ / kľúč: {0}", ["SignerIdentityLabel"] = "Podpisovateľ / kľúč",
            ["SigningProviderLabel"] = "Spôsob podpisovania", ["SigningToolLabel"] = "Nástroj na podpisovanie", ["JavaPath"] = "Java (java.exe):", ["JsignPath"] = "Jsign (jsign*.jar):",
            ["JavaMissing"] = "Java nie je nakonfigurovaná alebo java.exe neexistuje.", ["JsignMissing"] = "Jsign nie je nakonfigurovaný alebo jsign*.jar neexistuje.", ["AzureSettingsIncomplete"] = "Doplňte Azure endpoint, Code Signing Account a Certificate Profile.", ["GoogleSettingsIncomplete"] = "Doplňte Google Key Ring, alias kľúča a súbor certifikátu/reťazca.", ["JsignSettingsIncomplete"] = "Doplňte Jsign Store Type a alias kľúča/certifikátu.", ["AzureEndpoint"] = "Azure endpoint:", ["AzureAccount"] = "Code Signing Account:", ["AzureProfile"] = "Certificate Profile:", ["GoogleKeyRing"] = "Google Key Ring:", ["GoogleAlias"] = "Alias / CryptoKeyVersion:", ["Authentication"] = "Overenie:", ["TokenEnvironmentVariable"] = "Premenná prostredia pre token:", ["AuthAzureCli"] = "Azure CLI (az) – získať dočasný token", ["AuthGcloudCli"] = "gcloud CLI – získať dočasný token", ["AuthGoogleAdc"] = "gcloud Application Default Credentials", ["AuthEnvironment"] = "Token z premennej prostredia", ["CertificateChain"] = "Certifikát / reťazec:", ["CertificateChainOptional"] = "Certifikát / reťazec (voliteľné):", ["JsignStoreType"] = "Jsign Store Type:", ["JsignKeyStore"] = "Keystore / endpoint:", ["JsignAlias"] = "Alias kľúča:", ["StorePassEnvironmentVariable"] = "Premenná prostredia storepass:", ["KeyPassEnvironmentVariable"] = "Premenná prostredia keypass:", ["ProviderSecurityNote"] = "Aplikácia neukladá tajné údaje. Overenie cloud/HSM používa CLI alebo názov premennej prostredia; hodnoty tokenov/hesiel sa neukladajú do settings.json.", ["Save"] = "Uložiť", ["ToolNotFound"] = "Nástroj sa nepodarilo automaticky nájsť.", ["AzureCliTokenError"] = "Azure CLI nie je dostupné alebo nie je prihlásené. Spustite 'az login' alebo použite overenie pomocou premennej prostredia.", ["GoogleCliTokenError"] = "gcloud CLI nie je dostupné alebo nie je prihlásené. Prihláste sa cez gcloud alebo použite overenie pomocou premennej prostredia.",
            ["FilePreset"] = "Profil súborov:", ["PresetStandard"] = "Štandardný (EXE, DLL, MSI, OCX)", ["PresetWindowsExtended"] = "Rozšírený (podľa poskytovateľa)", ["PresetAllSupported"] = "Rozšírený + JAR", ["PresetCustom"] = "Ručný / vlastný", ["PresetApplied"] = "Použitý profil prípon: {0}",
            ["JarNeedsJava"] = "Na podpisovanie súborov .jar nainštalujte JDK (java.exe, jarsigner.exe a keytool.exe) a nastavte cestu k Jave.", ["JarAliasLookupFailed"] = "Čítanie Windows-MY pomocou keytool zlyhalo: {0}", ["JarAliasNotFound"] = "Nepodarilo sa určiť alias jarsigner pre vybraný certifikát Windows.", ["JarSignerStartFailed"] = "Proces jarsigner sa nepodarilo spustiť.", ["JarSigning"] = "Podpisovanie JAR: {0}", ["JarVerifyFailed"] = "Overenie podpisu JAR zlyhalo.", ["VerifyFailed"] = "Overenie nevrátilo platný podpis.", ["CloudSigning"] = "Podpisovanie externým poskytovateľom ...", ["CloudSignFailed"] = "Jsign vrátil návratový kód {0}.",
            ["ProviderInvalid"] = "Poskytovateľ nie je pripravený: {0}", ["JsignProcessStartFailed"] = "Proces Jsign sa nepodarilo spustiť.", ["SkipAlreadySignedAny"] = "Preskočiť súbory, ktoré už majú platný digitálny podpis", ["NothingToSignAny"] = "Všetky súbory už majú platný digitálny podpis.", ["ConfirmSigningProvider"] = "Podpísať {0} súborov?\r\n\r\nSpôsob:\r\n{1}\r\n\r\nPodpisovateľ / kľúč:\r\n{2}\r\n\r\nSúbory budú podpísané pomocou SHA-256 a časovej pečiatky.",
            ["JsignLog"] = "JSIGN: {0}", ["JavaLog"] = "JAVA: {0}", ["JarSignerLog"] = "JARSIGNER: {0}", ["VerificationToolMissing"] = "SignTool nie je dostupný na overovanie súborov Windows/Authenticode.",
            ["CertificateNotUsed"] = "● Nie je potrebné", ["CertificateNotUsedHint"] = "Pre vybraný cloud/Jsign spôsob je podpisový certifikát alebo kľúč definovaný v nastaveniach poskytovateľa.", ["ProcessStartFailed"] = "Proces sa nepodarilo spustiť: {0}", ["OpenFileLocation"] = "Otvoriť umiestnenie súboru", ["ShowFileCertificate"] = "Zobraziť certifikát", ["ShowSelectedCertificateDetails"] = "Zobraziť podrobnosti vybraného certifikátu", ["NoFileCertificate"] = "Súbor neobsahuje certifikát, ktorý možno zobraziť.", ["CertificateDetailsTitle"] = "Podrobnosti certifikátu", ["CertificateSubject"] = "Vydané pre / Subject:", ["CertificateIssuer"] = "Vydavateľ / Issuer:", ["CertificateValidFrom"] = "Platný od:", ["CertificateSerial"] = "Sériové číslo:", ["CertificateSha256"] = "Odtlačok SHA-256:", ["CertificatePublicKey"] = "Verejný kľúč:", ["CertificateSignatureAlgorithm"] = "Algoritmus podpisu:", ["CertificateHasPrivateKey"] = "Súkromný kľúč dostupný:", ["CertificateEku"] = "Rozšírené použitie kľúča (EKU):", ["CertificateChainStatus"] = "Stav reťazca certifikátu:", ["CertificateChainValid"] = "Reťazec certifikátu je platný.", ["CertificateChainInvalid"] = "Reťazec certifikátu sa nepodarilo overiť: {0}", ["Yes"] = "Áno", ["No"] = "Nie", ["WindowsCertificateDetails"] = "Podrobnosti Windows ...", ["FileCertificateReadError"] = "Čítanie certifikátu zlyhalo: {0}", ["SignToolNonZeroRecheck"] = "SignTool vrátil kód {0}. Pred označením dávky ako neúspešnej sa skontrolujú skutočné podpisy súborov.", ["SignToolNonZeroRecovered"] = "SignTool vrátil kód {0}, ale {1}/{2} súborov je správne podpísaných vybraným certifikátom.",
            ["CrashTitle"] = "Neočakávaná chyba", ["CrashMessage"] = "Vyskytla sa neočakávaná chyba. Crash log bol uložený do:\r\n{0}\r\n\r\nAplikácia sa pokúsi pokračovať.",
            ["HelpCertificateToolsTitle"] = "Certifikáty a súbory", ["HelpCertificateToolsBody"] = "Tlačidlo vedľa vybraného certifikátu otvorí podrobnosti certifikátu (Subject, Issuer, platnosť, sériové číslo, SHA-1/SHA-256, verejný kľúč, EKU a stav reťazca).\r\n\r\nKliknite pravým tlačidlom na súbor:\r\n• Otvoriť umiestnenie súboru – otvorí Prieskumníka Windows a označí súbor.\r\n• Zobraziť certifikát – otvorí podpisový certifikát; možnosť je zakázaná, ak certifikát nie je dostupný.\r\n\r\nPre certifikát JAR je potrebný JDK/keytool.\r\n\r\nPri neočakávanej chybe sa diagnostický crash log uloží do %LOCALAPPDATA%\\FreeCodeSigner\\CrashLogs.",
            ["Help"] = "Pomoc", ["HelpTitle"] = "Pomoc – Free Code Signer", ["HelpHint"] = "Vyberte tému vľavo pre pokyny a vysvetlenia.", ["HelpClose"] = "Zavrieť",
            ["HelpQuickStartTitle"] = "Rýchly štart",
            ["HelpQuickStartBody"] = "1. Vyberte ROOT priečinok.\r\n2. Vyberte spôsob podpisovania.\r\n3. Vyberte profil súborov: Štandardný, Rozšírený, Rozšírený + JAR alebo Vlastný.\r\n4. Pre Windows vyberte certifikát; pre Azure, Google alebo Jsign otvorte Nastavenia.\r\n5. Skontrolujte timestamp server, skenujte a kliknite PODPÍSAŤ.\r\n6. Program automaticky overí podpisy a vytvorí správu.",
            ["HelpSigningTitle"] = "Spôsoby podpisovania", ["HelpSigningBody"] = "Podporované sú Windows Certificate Store / SignTool, Azure Artifact Signing, Google Cloud KMS a univerzálny Jsign. Windows používa certifikát z Current User\\My. Cloud/Jsign používa Java + Jsign a súkromný kľúč zostáva u poskytovateľa alebo v HSM.",
            ["HelpWindowsTitle"] = "Windows / SignTool", ["HelpWindowsBody"] = "Pre lokálne Code Signing certifikáty a hardvérové tokeny vo Windows Certificate Store. Vyžaduje x64 signtool.exe z Windows SDK. Vyberte platný certifikát s dostupným súkromným kľúčom. PIN tokenu sa neukladá.",
            ["HelpAzureTitle"] = "Azure Artifact Signing", ["HelpAzureBody"] = "Vyžaduje Java, Jsign, Azure endpoint, Code Signing Account a Certificate Profile. Overenie cez Azure CLI alebo názov premennej prostredia s access tokenom. Pre CLI najprv spustite az login. Súkromný kľúč zostáva v Azure.",
            ["HelpGoogleTitle"] = "Google Cloud KMS", ["HelpGoogleBody"] = "Vyžaduje Java, Jsign, Google Cloud KMS Key Ring, alias/CryptoKeyVersion a verejný certifikát alebo reťazec certifikátov. Overenie cez gcloud token, Application Default Credentials alebo premennú prostredia. Súkromný kľúč zostáva v KMS.",
            ["HelpJsignTitle"] = "Jsign / HSM / KMS", ["HelpJsignBody"] = "Univerzálny Jsign podporuje ďalších poskytovateľov a zariadenia, napr. AWS, Azure Key Vault, DigiCert ONE, eSigner, GaraSign, Vault, Oracle Cloud, SignPath, SignServer, PKCS#11, YubiKey/PIV, eToken a Nitrokey. Heslá a tokeny zadávajte podľa možnosti cez premenné prostredia.",
            ["HelpJarTitle"] = "Súbory JAR", ["HelpJarBody"] = ".jar nie je formát Windows Authenticode. Podpisuje sa pomocou jarsigner z JDK. Nainštalujte JDK a nastavte java.exe; program nájde jarsigner.exe a keytool.exe v rovnakej inštalácii. Vyberte Rozšírený + JAR alebo pridajte .jar ručne.",
            ["HelpFileTypesTitle"] = "Typy súborov a profily", ["HelpFileTypesBody"] = "Štandardný: .exe, .dll, .msi, .ocx.\r\nRozšírený: širší súbor formátov podľa poskytovateľa.\r\nRozšírený + JAR: navyše .jar.\r\nVlastný: prípony zadajte ručne oddelené bodkočiarkou.",
            ["HelpTimestampTitle"] = "Časová pečiatka", ["HelpTimestampBody"] = "RFC3161 timestamp zaznamená dôveryhodný čas podpisu a môže zachovať platnosť podpisu aj po vypršaní Code Signing certifikátu. Používajte spoľahlivý timestamp server.",
            ["HelpVerificationTitle"] = "Overenie podpisu", ["HelpVerificationBody"] = "Po podpísaní program automaticky overí výsledok. Windows/Authenticode súbory sa kontrolujú nástrojmi Windows a JAR cez jarsigner. Pri chybe skontrolujte CLI výstup a správu.",
            ["HelpErrorsTitle"] = "Časté chyby", ["HelpErrorsBody"] = "• SignTool sa nenašiel: nainštalujte Windows SDK alebo vyberte x64 signtool.exe.\r\n• Certifikát nie je viditeľný: skontrolujte Current User\\My a súkromný kľúč.\r\n• Java/Jsign sa nenašiel: nastavte správne cesty.\r\n• Azure/gcloud: skontrolujte CLI prihlásenie alebo premennú prostredia.\r\n• JAR vyžaduje JDK.\r\n• Pri chybe timestamp skúste iný server.",
            ["HelpSecurityTitle"] = "Bezpečnosť", ["HelpSecurityBody"] = "Free Code Signer neukladá PIN-y, heslá súkromných kľúčov ani access tokeny. settings.json obsahuje iba nesekretné nastavenia, cesty a názvy premenných prostredia. Súkromné kľúče v HSM, YubiKey, Azure alebo Google KMS zostávajú u poskytovateľa alebo na zariadení."
        })
    };
}
