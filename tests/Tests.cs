/*
 * Runs PrefsHelper's setters and getters in a fixed order against PlayerPrefs.txt, counting passes
 * and naming each failure; later checks rely on values set by earlier ones.
 */
#:project ../src/PrefsHelper.csproj
// Checks each job of PrefsHelper; run from the project's root.
using static PrefsHelper;

int passed = 0, failed = 0;
void Check(string name, bool ok)
{
	if (ok)
		passed++;
	else
	{
		failed++;
		Console.WriteLine("failed: " + name);
	}
}
bool Saved(string line) => File.Exists("PlayerPrefs.txt") && File.ReadAllLines("PlayerPrefs.txt").Contains(line);

// Removes any file left by an earlier run so the defaults check sees no saved values.
File.Delete("PlayerPrefs.txt");
Check("defaults", GetMoney() == 0 && IsSoundOn() && IsMusicOn() && GetSteeringTypeIndex() == 1 && GetHighScore() == 0);
SetMoney(10);
AddMoney(5);
Check("money", GetMoney() == 15);
SetSoundOn(false);
Check("sound", !IsSoundOn() && IsMusicOn());
SetMusicOn(false);
Check("music", !IsMusicOn() && !IsSoundOn());
SetSteeringTypeIndex(2);
Check("steering type", GetSteeringTypeIndex() == 2);
SetHighScore(99);
// Save has not run yet, so this expects SetHighScore to write the file itself.
Check("high score", GetHighScore() == 99 && Saved("high_score=99"));
SetMoney(7);
Save();
Check("save", Saved("player_money=7"));
Console.WriteLine($"{passed} passed, {failed} failed");
return failed == 0 ? 0 : 1;
