/*
 * Prints the resolved culture name, then each command-line id's looked-up string.
 */
#:project ../src/HandlersStrings.csproj
using HandlersStrings;

CaslStrings strings = new CaslStrings();
Console.WriteLine(strings.CI.Name);
foreach (string id in args)
	Console.WriteLine(strings.GetString(id));
