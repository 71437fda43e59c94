/*
 * Prints the resource messages, the second filled from the first two command-line arguments.
 */
using SAML2.Properties;

if (args.Length < 2) {
    global::System.Console.WriteLine("Usage: dotnet run --project example -- <policy> <service>");
    return;
}
global::System.Console.WriteLine(Resources.AccessDenied);
global::System.Console.WriteLine(Resources.PolicyNotFoundForServiceFormat(args[0], args[1]));
