/*
 * Builds the Irish user-interface text for the app as a `LanguagePack`. `Create` passes the
 * English string table to `LanguagePackFactory.Create`, together with a dictionary of Irish
 * translations keyed by message name. It then wraps the result with this language's code and
 * display name. There is no shared state: each call produces a fresh pack from constant data.
 */
using System;
using System.Collections.Generic;

namespace FreeCodeSigner;

/// <summary>
/// Static holder for one language, with no instance state. The constants and the `Create` method
/// are all that a language list needs to offer and build this pack.
/// </summary>
internal static class IrishLanguage
{
    /// <summary>
    /// This is the IETF culture tag for Irish as used in Ireland. It is a `const`, so other
    /// assemblies that read it compile the value into themselves. `Create` copies it into the
    /// pack's `Code`, so the two always agree.
    /// </summary>
    public const string Code = "ga-IE";
    /// <summary>
    /// The language's own name for itself. `Create` copies it into the pack's `DisplayName`.
    /// </summary>
    public const string DisplayName = "Gaeilge";

    /// <summary>
    /// Each call allocates a new translation dictionary and a new `LanguagePack`, and nothing is
    /// cached here. A caller that wants one shared instance must keep the result itself. The method
    /// takes no input, so its output is the same on every call, apart from what
    /// `LanguagePackFactory.Create` does with it.
    /// </summary>
    public static LanguagePack Create()
    {
        var strings = LanguagePackFactory.Create(EnglishLanguage.Strings, new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            ["AppSubtitle"] = "Fillteán ROOT → gach fofhillteán → síniú baisce → fíorú → tuarascáil",
            ["Language"] = "Teanga:", ["RootFolder"] = "Fillteán ROOT:", ["Browse"] = "Roghnaigh ...", ["Scan"] = "Scan",
            ["Certificate"] = "Teastas:", ["Refresh"] = "Athnuaigh", ["AutoFind"] = "Uathoibríoch", ["Extensions"] = "Iarmhíreanna:",
            ["RootRecursive"] = "ROOT + gach fofhillteán", ["Cancel"] = "CEALAIGH", ["Reports"] = "Tuarascálacha",
            ["FilesCount"] = "Comhaid: {0}", ["FilesTotal"] = "Comhaid: {0}   |   Iomlán: {1}",
            ["GridFile"] = "Comhad", ["GridPath"] = "Conair choibhneasta", ["GridSize"] = "Méid", ["GridStatus"] = "Stádas",
            ["CliOutput"] = "Aschur beo CMD / CLI", ["Ready"] = "Réidh.",
            ["SecurityNote"] = "Ní stóráiltear PIN ná pasfhocal na heochrach príobháidí. Fanann an eochair phríobháideach leis an soláthraí roghnaithe nó leis an ngléas slándála.",
            ["ValidUntil"] = "bailí go dtí", ["SelectRoot"] = "Roghnaigh fillteán ROOT bailí ar dtús.", ["SelectCertificate"] = "Roghnaigh teastas le haghaidh sínithe.",
            ["ConfirmTitle"] = "Deimhnigh an síniú", ["Signing"] = "Á shíniú ...", ["Verifying"] = "Síntiúis á bhfíorú ...",
            ["CompletedStatus"] = "Críochnaithe. OK: {0}, earráidí: {1}", ["ErrorTitle"] = "Earráid", ["LanguageChanged"] = "Teanga an chomhéadain: {0}",
            ["ReportTitle"] = "Tuarascáil – Free Code Signer",
            ["ReportSuccess"] = "Críochnaíodh an síniú go rathúil ✓", ["ReportErrors"] = "Críochnaíodh an síniú le hearráidí",
            ["ReportSummary"] = "Comhaid: {0}   |   OK: {1}   |   Sínithe cheana: {2}   |   Earráidí: {3}   |   Fad: {4}\r\nTuarascáil: {5}",
            ["OpenReportFolder"] = "Oscail fillteán na dtuarascálacha", ["OpenTxt"] = "Oscail TXT", ["Close"] = "Dún",
            ["ReportHeader"] = "Free Code Signer – TUARASCÁIL", ["Started"] = "Tosaithe", ["Finished"] = "Críochnaithe", ["Duration"] = "Fad",
            ["CertificateLabel"] = "Teastas", ["CertExpires"] = "Teastas bailí go dtí", ["TotalFiles"] = "Comhaid san iomlán", ["Verified"] = "OK / fíoraithe",
            ["Errors"] = "Earráidí", ["Cancelled"] = "Cealaithe", ["Files"] = "COMHAID", ["Error"] = "Earráid",
            ["StatePending"] = "Ar feitheamh", ["StateSigning"] = "Á shíniú ...", ["StateSigned"] = "Sínithe", ["StateVerified"] = "OK ✓",
            ["StateSignFailed"] = "EARRÁID – síniú", ["StateVerifyFailed"] = "EARRÁID – fíorú", ["StateCancelled"] = "Cealaithe",
            ["TimestampHint"] = "Coinníonn stampa ama RFC3161 an síniú bailí tar éis don teastas dul in éag.",
            ["Version"] = "Leagan {0}", ["SelectCertificatePrompt"] = "Roghnaigh teastas ...", ["MultipleCertificates"] = "● Roghnaigh teastas",
            ["TimestampServers"] = "Freastalaí stampa ama:", ["SignToolReady"] = "Tá SignTool réidh",
            ["SignToolNotReady"] = "Níor aimsíodh SignTool. Suiteáil Windows SDK nó roghnaigh de láimh é.",
            ["AboutTitle"] = "Maidir leis", ["CloseAbout"] = "Dún", ["About"] = "Maidir leis",
            ["BasicSettings"] = "Bunshocruithe", ["AdvancedTitle"] = "Ardsocruithe", ["SignButton"] = "SÍNIGH",
            ["AdvancedSettingsShow"] = "Ardsocruithe  ▼", ["AdvancedSettingsHide"] = "Ardsocruithe  ▲",
            ["CertReady"] = "● Teastas réidh", ["CertUnavailable"] = "● Teastas gan fáil",
            ["SkipAlreadySigned"] = "Scipeáil comhaid atá sínithe go bailí cheana leis an teastas roghnaithe",
            ["SignatureCheck"] = "Síntiúis dhigiteacha atá ann á seiceáil ...", ["SignatureCheckDone"] = "Seiceáil na sínithe atá ann críochnaithe.",
            ["GridSignature"] = "Síniú atá ann", ["SignatureUnsigned"] = "Gan síniú", ["SignatureCurrent"] = "Teastas roghnaithe", ["SignatureOther"] = "Sínitheoir eile: {0}",
            ["SignatureInvalid"] = "Síniú neamhbhailí", ["SignatureUnknown"] = "Gan seiceáil",
            ["StateAlreadySigned"] = "Sínithe i gceart cheana", ["SigningCandidates"] = "Le síniú: {0}   |   Ceart cheana: {1}",
            ["NothingToSign"] = "Tá gach comhad sínithe go bailí cheana leis an teastas roghnaithe.",
            ["ClearConsole"] = "Glan", ["CopyConsole"] = "Cóipeáil", ["ConsoleCopied"] = "Cóipeáladh loga CLI chuig an ngearrthaisce.",
            ["LastResult"] = "Toradh deireanach: {0}/{1} OK · {2} earráid · {3}", ["ReportAlreadySigned"] = "Sínithe i gceart cheana",
            ["CertificateTooltip"] = "Subject: {0}\r\nIssuer: {1}\r\nThumbprint: {2}\r\nBailí go dtí: {3}",
            ["AboutByline"] = "© 2026 Contoso d.o.o.", ["FreeUse"] = "Saor le húsáid agus le hathdháileadh ina bhunfhoirm gan athrú.",
            ["ProprietaryNotice"] = "Bogearra dílseánaigh. Ní dháiltear an cód foinse go poiblí.",
            ["Provider"] = "Modh sínithe:", ["ProviderWindows"] = "Stór teastais Windows / SignTool", ["ProviderAzure"] = "Azure Artifact Signing",
            ["ProviderGoogle"] = "Google Cloud KMS", ["ProviderJsign"] = "Jsign – soláthraithe eile / HSM / KMS",
            ["ProviderSettings"] = "Socruithe ...", ["ProviderSettingsTitle"] = "Socruithe an tsoláthraí – {0}",
            ["ProviderReady"] = "● Tá an soláthraí réidh", ["ProviderNotReady"] = "● Níl na socruithe iomlán",
            ["ProviderConfigure"] = "Cumraigh an soláthraí sínithe.", ["ProviderNotCloud"] = "Ní soláthraí seachtrach Jsign é an modh roghnaithe.",
            ["ProviderLog"] = "SOLÁTHRAÍ: {0}", ["SignerIdentity"] = "Sínitheoir / eochair: {0}", ["SignerIdentityLabel"] = "Sínitheoir / eochair",
            ["SigningProviderLabel"] = "Modh sínithe", ["SigningToolLabel"] = "Uirlis sínithe",
            ["JavaPath"] = "Java (java.exe):", ["JsignPath"] = "Jsign (jsign*.jar):", ["JavaMissing"] = "Níl Java cumraithe nó níl java.exe ann.",
            ["JsignMissing"] = "Níl Jsign cumraithe nó níl jsign*.jar ann.",
            ["AzureSettingsIncomplete"] = "Comhlánaigh endpoint Azure, an Code Signing Account agus an Certificate Profile.",
            ["GoogleSettingsIncomplete"] = "Comhlánaigh Google Key Ring, ailias na heochrach agus an comhad teastais/slabhra teastas.",
            ["JsignSettingsIncomplete"] = "Comhlánaigh Jsign Store Type agus ailias na heochrach/an teastais.",
            ["AzureEndpoint"] = "Endpoint Azure:", ["AzureAccount"] = "Cuntas sínithe cóid:", ["AzureProfile"] = "Próifíl teastais:",
            ["GoogleKeyRing"] = "Google Key Ring:", ["GoogleAlias"] = "Ailias / CryptoKeyVersion:", ["Authentication"] = "Fíordheimhniú:",
            ["TokenEnvironmentVariable"] = "Athróg timpeallachta an token:",
            ["AuthAzureCli"] = "Azure CLI (az) – faigh token sealadach", ["AuthGcloudCli"] = "gcloud CLI – faigh token sealadach",
            ["AuthGoogleAdc"] = "gcloud Application Default Credentials", ["AuthEnvironment"] = "Token ó athróg timpeallachta",
            ["CertificateChain"] = "Teastas / slabhra:", ["CertificateChainOptional"] = "Teastas / slabhra (roghnach):", ["JsignStoreType"] = "Jsign Store Type:",
            ["JsignKeyStore"] = "Keystore / endpoint:", ["JsignAlias"] = "Ailias eochrach:", ["StorePassEnvironmentVariable"] = "Athróg timpeallachta storepass:",
            ["KeyPassEnvironmentVariable"] = "Athróg timpeallachta keypass:",
            ["ProviderSecurityNote"] = "Ní stórálann an feidhmchlár rúin. Úsáideann fíordheimhniú cloud/HSM CLI nó ainm athróige timpeallachta; ní stóráiltear luachanna token/focail faire i settings.json.",
            ["Save"] = "Sábháil", ["ToolNotFound"] = "Níorbh fhéidir an uirlis a aimsiú go huathoibríoch.", ["AzureCliTokenError"] = "Níl Azure CLI ar fáil nó níl tú sínithe isteach. Rith 'az login' nó úsáid fíordheimhniú trí athróg timpeallachta.",
            ["GoogleCliTokenError"] = "Níl gcloud CLI ar fáil nó níl tú sínithe isteach. Sínigh isteach le gcloud nó úsáid fíordheimhniú trí athróg timpeallachta.",
            ["FilePreset"] = "Próifíl comhad:", ["PresetStandard"] = "Caighdeánach (EXE, DLL, MSI, OCX)", ["PresetWindowsExtended"] = "Leathnaithe (de réir an tsoláthraí)",
            ["PresetAllSupported"] = "Leathnaithe + JAR", ["PresetCustom"] = "De láimh / saincheaptha", ["PresetApplied"] = "Próifíl iarmhíre curtha i bhfeidhm: {0}",
            ["JarNeedsJava"] = "Chun comhaid .jar a shíniú, suiteáil JDK (java.exe, jarsigner.exe agus keytool.exe) agus cumraigh cosán Java.",
            ["JarAliasLookupFailed"] = "Theip ar Windows-MY a léamh le keytool: {0}", ["JarAliasNotFound"] = "Níorbh fhéidir ailias jarsigner a chinneadh don teastas Windows roghnaithe.",
            ["JarSignerStartFailed"] = "Níorbh fhéidir próiseas jarsigner a thosú.", ["JarSigning"] = "JAR á shíniú: {0}", ["JarVerifyFailed"] = "Theip ar fhíorú shíniú JAR.",
            ["VerifyFailed"] = "Níor thug an fíorú síniú bailí ar ais.", ["CloudSigning"] = "Á shíniú le soláthraí seachtrach ...",
            ["CloudSignFailed"] = "D’fhill Jsign cód scoir {0}.", ["ProviderInvalid"] = "Níl an soláthraí réidh: {0}", ["JsignProcessStartFailed"] = "Níorbh fhéidir próiseas Jsign a thosú.",
            ["SkipAlreadySignedAny"] = "Scipeáil comhaid a bhfuil síniú digiteach bailí acu cheana",
            ["NothingToSignAny"] = "Tá síniú digiteach bailí ag gach comhad cheana.",
            ["ConfirmSigningProvider"] = "Sínigh {0} comhad?\r\n\r\nModh:\r\n{1}\r\n\r\nSínitheoir / eochair:\r\n{2}\r\n\r\nSíneofar na comhaid le SHA-256 agus stampa ama.",
            ["JsignLog"] = "JSIGN: {0}", ["JavaLog"] = "JAVA: {0}", ["JarSignerLog"] = "JARSIGNER: {0}",
            ["VerificationToolMissing"] = "Níl SignTool ar fáil chun comhaid Windows/Authenticode a fhíorú.",
            ["CertificateNotUsed"] = "● Níl gá leis", ["CertificateNotUsedHint"] = "Don mhodh cloud/Jsign roghnaithe, sainítear an teastas nó an eochair sínithe i socruithe an tsoláthraí.",
            ["ProcessStartFailed"] = "Níorbh fhéidir an próiseas a thosú: {0}", ["OpenFileLocation"] = "Oscail suíomh an chomhaid", ["ShowFileCertificate"] = "Taispeáin an teastas",
            ["ShowSelectedCertificateDetails"] = "Taispeáin sonraí an teastais roghnaithe", ["NoFileCertificate"] = "Níl teastas sa chomhad seo is féidir a thaispeáint.",
            ["CertificateDetailsTitle"] = "Sonraí an teastais", ["CertificateSubject"] = "Ábhar / Subject:", ["CertificateIssuer"] = "Eisitheoir / Issuer:",
            ["CertificateValidFrom"] = "Bailí ó:", ["CertificateSerial"] = "Sraithuimhir:", ["CertificateSha256"] = "Méarlorg SHA-256:",
            ["CertificatePublicKey"] = "Eochair phoiblí:", ["CertificateSignatureAlgorithm"] = "Algartam sínithe:", ["CertificateHasPrivateKey"] = "Eochair phríobháideach ar fáil:",
            ["CertificateEku"] = "Úsáid Leathnaithe Eochrach (EKU):", ["CertificateChainStatus"] = "Stádas slabhra an teastais:",
            ["CertificateChainValid"] = "Tá slabhra an teastais bailí.", ["CertificateChainInvalid"] = "Níorbh fhéidir slabhra an teastais a bhailíochtú: {0}",
            ["Yes"] = "Tá", ["No"] = "Níl", ["WindowsCertificateDetails"] = "Sonraí Windows ...", ["FileCertificateReadError"] = "Theip ar léamh an teastais: {0}",
            ["SignToolNonZeroRecheck"] = "D’fhill SignTool cód {0}. Seiceálfar na sínithe iarbhír sula marcálfar an bhaisc mar theipthe.",
            ["SignToolNonZeroRecovered"] = "D’fhill SignTool cód {0}, ach tá {1}/{2} comhad sínithe i gceart leis an teastas roghnaithe.",
            ["CrashTitle"] = "Earráid gan choinne", ["CrashMessage"] = "Tharla earráid gan choinne. Sábháladh crash log i:\r\n{0}\r\n\r\nDéanfaidh an feidhmchlár iarracht leanúint ar aghaidh.",
            ["HelpCertificateToolsTitle"] = "Teastais agus comhaid",
            ["HelpCertificateToolsBody"] = "Osclaíonn an cnaipe in aice leis an teastas roghnaithe sonraí an teastais (Subject, Issuer, bailíocht, sraithuimhir, SHA-1/SHA-256, eochair phoiblí, EKU agus stádas slabhra).\r\n\r\nDeaschliceáil comhad sa liosta:\r\n• Oscail suíomh an chomhaid – osclaíonn Windows Explorer agus roghnaíonn sé an comhad.\r\n• Taispeáin an teastas – osclaíonn an teastas sínithe; díchumasaítear é mura bhfuil teastas ar fáil.\r\n\r\nTeastaíonn JDK/keytool chun teastas JAR a thaispeáint.\r\n\r\nMá tharlaíonn earráid gan choinne, sábháiltear crash log diagnóiseach i %LOCALAPPDATA%\\FreeCodeSigner\\CrashLogs.",
            ["Help"] = "Cabhair", ["HelpTitle"] = "Cabhair – Free Code Signer", ["HelpHint"] = "Roghnaigh ábhar ar chlé le haghaidh treoracha agus míniúchán.", ["HelpClose"] = "Dún",
            ["HelpQuickStartTitle"] = "Tús tapa", ["HelpQuickStartBody"] = "1. Roghnaigh an fillteán ROOT.\r\n2. Roghnaigh an modh sínithe.\r\n3. Roghnaigh próifíl comhaid: Standard, Extended, Extended + JAR nó Custom.\r\n4. Le Windows roghnaigh teastas; le Azure, Google nó Jsign oscail Settings.\r\n5. Seiceáil an timestamp server, scan agus cliceáil SIGN.\r\n6. Fíoraíonn an clár na sínithe agus cruthaíonn sé tuairisc go huathoibríoch.",
            ["HelpSigningTitle"] = "Modhanna sínithe", ["HelpSigningBody"] = "Tacaítear le Windows Certificate Store / SignTool, Azure Artifact Signing, Google Cloud KMS agus Jsign uilíoch. Úsáideann Windows teastas ó Current User\\My. Úsáideann Cloud/Jsign Java + Jsign agus fanann an eochair phríobháideach leis an soláthraí nó sa HSM.",
            ["HelpWindowsTitle"] = "Windows / SignTool", ["HelpWindowsBody"] = "Do theastais Code Signing áitiúla agus tokens crua-earraí sa Windows Certificate Store. Teastaíonn x64 signtool.exe ón Windows SDK. Roghnaigh teastas bailí le heochair phríobháideach inrochtana. Ní stóráiltear PIN an token.",
            ["HelpAzureTitle"] = "Azure Artifact Signing", ["HelpAzureBody"] = "Teastaíonn Java, Jsign, Azure endpoint, Code Signing Account agus Certificate Profile. Fíordheimhniú le Azure CLI nó ainm environment variable ina bhfuil access token. Rith az login ar dtús don CLI. Fanann an eochair phríobháideach in Azure.",
            ["HelpGoogleTitle"] = "Google Cloud KMS", ["HelpGoogleBody"] = "Teastaíonn Java, Jsign, Google Cloud KMS Key Ring, alias/CryptoKeyVersion agus comhad teastais phoiblí nó slabhra. Fíordheimhniú le gcloud token, Application Default Credentials nó environment variable. Fanann an eochair phríobháideach sa KMS.",
            ["HelpJsignTitle"] = "Jsign / HSM / KMS", ["HelpJsignBody"] = "Clúdaíonn Jsign uilíoch soláthraithe agus gléasanna eile mar AWS, Azure Key Vault, DigiCert ONE, eSigner, GaraSign, Vault, Oracle Cloud, SignPath, SignServer, PKCS#11, YubiKey/PIV, eToken agus Nitrokey. Úsáid environment variables do phasfhocail agus tokens nuair is féidir.",
            ["HelpJarTitle"] = "Comhaid JAR", ["HelpJarBody"] = ".jar ní formáid Windows Authenticode é. Sínítear é le jarsigner ó JDK. Suiteáil JDK agus socraigh java.exe; aimsítear jarsigner.exe agus keytool.exe sa suiteáil chéanna. Roghnaigh Extended + JAR nó cuir .jar leis de láimh.",
            ["HelpFileTypesTitle"] = "Cineálacha comhaid agus próifílí", ["HelpFileTypesBody"] = "Standard: .exe, .dll, .msi, .ocx.\r\nExtended: tacar níos leithne de réir an tsoláthraí.\r\nExtended + JAR: cuirtear .jar leis.\r\nCustom: cuir isteach síntí de láimh, scartha le leathstad.",
            ["HelpTimestampTitle"] = "Timestamp", ["HelpTimestampBody"] = "Taifeadann RFC3161 timestamp am sínithe iontaofa agus féadann sé an síniú a choinneáil bailí tar éis don Code Signing certificate dul in éag. Úsáid timestamp server iontaofa.",
            ["HelpVerificationTitle"] = "Fíorú sínithe", ["HelpVerificationBody"] = "Tar éis sínithe fíoraíonn an clár an toradh go huathoibríoch. Seiceáiltear Windows/Authenticode le huirlisí Windows agus JAR le jarsigner. Má theipeann air, seiceáil an CLI output agus an tuairisc.",
            ["HelpErrorsTitle"] = "Earráidí coitianta", ["HelpErrorsBody"] = "• SignTool ar iarraidh: suiteáil Windows SDK nó roghnaigh x64 signtool.exe.\r\n• Teastas ar iarraidh: seiceáil Current User\\My agus an eochair phríobháideach.\r\n• Java/Jsign ar iarraidh: socraigh na cosáin chearta.\r\n• Azure/gcloud: seiceáil CLI login nó environment variable.\r\n• Teastaíonn JDK do JAR.\r\n• Le hearráid timestamp bain triail as server eile.",
            ["HelpSecurityTitle"] = "Slándáil", ["HelpSecurityBody"] = "Ní stórálann Free Code Signer PINanna, pasfhocail eochracha príobháideacha ná access tokens. Níl i settings.json ach socruithe neamh-rúnda, cosáin agus ainmneacha environment variables. Fanann eochracha príobháideacha in HSM, YubiKey, Azure nó Google KMS leis an soláthraí nó ar an ngléas.",
        });
        // The pack carries the constants declared above, so its identity cannot drift from this
        // class. Its string table is whatever the factory returned, not the raw Irish dictionary.
        return new LanguagePack { Code = Code, DisplayName = DisplayName, Strings = strings };
    }
}
