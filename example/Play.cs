// Plays Unity's part: makes a StandardDialog, shows it, presses Cancel when the first argument is
// "cancel", else Okay, and prints what the dialog does.
#:include ../src/*.cs
#:include ../stubs/*.cs
using Milenia;

var dialog = new StandardDialog();
void Print(string when) => Console.WriteLine($"{when}: active {dialog.gameObject.activeSelf}, scale {dialog.transform.localScale}");
Print("start");
dialog.Show(answer => Console.WriteLine($"answer: {answer}"));
Print("shown");
if (args.Length > 0 && args[0] == "cancel")
    dialog.Cancel();
else
    dialog.Okay();
Print("hidden");
