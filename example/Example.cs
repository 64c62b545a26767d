#:project ../src/PrefsHelper.csproj
// Adds the coins given as first argument to the player's money, saves and prints it.
PrefsHelper.AddMoney(int.Parse(args[0]));
// Persists the new total so the next run adds to it.
PrefsHelper.Save();
Console.WriteLine(PrefsHelper.GetMoney());
