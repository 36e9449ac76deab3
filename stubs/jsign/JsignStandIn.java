// Stand-in for Jsign (jsign.jar), for the command line the program runs:
//   java -jar jsign.jar --storetype T [--keystore K] --alias A [--certfile C] --storepass P
//        [--keypass K] --tsaurl URL --tsmode RFC3161 --alg SHA-256 <files>
// Each file is signed in place with osslsigncode (Debian package), timestamped at --tsaurl. A
// PKCS12 keystore file is opened with --storepass. Any cloud or device store type (AWS,
// TRUSTEDSIGNING, GOOGLECLOUD, PKCS11, ...) signs with the stand-in key that stubs/setup.sh made in
// ~/.fcs-stubs, and, like the real services, needs a non-empty --storepass (the access token or
// PIN); for TRUSTEDSIGNING and GOOGLECLOUD that token must be one the az or gcloud stand-in printed.
// Its certificate chain is --certfile, or the stand-in key's own chain.
import java.io.File;
import java.nio.file.Files;
import java.nio.file.StandardCopyOption;
import java.nio.file.Path;
import java.util.ArrayList;
import java.util.HashMap;
import java.util.List;
import java.util.Map;

public class JsignStandIn {
    public static void main(String[] args) throws Exception {
        Map<String, String> options = new HashMap<>();
        List<String> files = new ArrayList<>();
        for (int i = 0; i < args.length; i++) {
            if (args[i].startsWith("--") && i + 1 < args.length) {
                options.put(args[i].substring(2).toLowerCase(), args[++i]);
            } else {
                files.add(args[i]);
            }
        }

        String storeType = options.getOrDefault("storetype", "").toUpperCase();
        String storePass = options.getOrDefault("storepass", "");
        String home = System.getenv("HOME") != null ? System.getenv("HOME") : System.getProperty("user.home");
        String state = home + "/.fcs-stubs/";
        List<String> key = new ArrayList<>();
        if (storeType.equals("PKCS12")) {
            key.add("-pkcs12");
            key.add(options.getOrDefault("keystore", ""));
            key.add("-pass");
            key.add(storePass);
        } else {
            if (storePass.isEmpty()) {
                System.err.println("jsign stand-in: " + storeType + " needs --storepass (token or PIN)");
                System.exit(1);
            }
            Path tokens = Path.of(home, storeType.equals("TRUSTEDSIGNING") ? ".azure" : ".config/gcloud", "stand-in-tokens");
            if ((storeType.equals("TRUSTEDSIGNING") || storeType.equals("GOOGLECLOUD"))
                    && !(Files.exists(tokens) && Files.readAllLines(tokens).contains(storePass))) {
                System.err.println("jsign stand-in: " + storeType + " refused the access token: not one the sign-in CLI issued");
                System.exit(1);
            }
            key.add("-certs");
            key.add(options.getOrDefault("certfile", state + "cloud-chain.pem"));
            key.add("-key");
            key.add(state + "cloud.key");
        }

        if (files.isEmpty()) {
            System.err.println("jsign stand-in: no files given");
            System.exit(1);
        }

        int failed = 0;
        for (String file : files) {
            File signed = new File(file + ".jsign");
            signed.delete();
            List<String> command = new ArrayList<>(List.of("osslsigncode", "sign"));
            command.addAll(key);
            command.addAll(List.of("-h", options.getOrDefault("alg", "SHA-256").replace("-", "").toLowerCase()));
            if (options.containsKey("tsaurl")) {
                command.addAll(List.of("-ts", options.get("tsaurl")));
            }
            command.addAll(List.of("-in", file, "-out", signed.getPath()));
            Process process = new ProcessBuilder(command).redirectErrorStream(true).start();
            String output = new String(process.getInputStream().readAllBytes());
            if (process.waitFor() == 0) {
                Files.move(signed.toPath(), new File(file).toPath(), StandardCopyOption.REPLACE_EXISTING);
                System.out.println("Signed: " + file);
            } else {
                failed++;
                signed.delete();
                System.err.println("jsign stand-in: not signed: " + file + ": " + output.trim());
            }
        }

        System.exit(failed == 0 ? 0 : 1);
    }
}
