/// <summary>
/// Reads one number from the text window, counts a divisor up from 1 while it is at or below that
/// number and a flag is still 1, then prints one of two messages chosen by the flag. The three
/// static fields hold the program's variables, used only by _Main in one pass between the runtime's
/// begin and end calls.
/// </summary>
internal sealed class _SmallBasicProgram
{
    private static Microsoft.SmallBasic.Library.Primitive num1;

    private static Microsoft.SmallBasic.Library.Primitive divisor;

    private static Microsoft.SmallBasic.Library.Primitive isprime;

    internal static void _Main()
    {
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
        Microsoft.SmallBasic.Library.TextWindow.BackgroundColor = (Microsoft.SmallBasic.Library.Primitive)"Darkcyan";
        Microsoft.SmallBasic.Library.TextWindow.ForegroundColor = (Microsoft.SmallBasic.Library.Primitive)"Black";
        Microsoft.SmallBasic.Library.TextWindow.Write((Microsoft.SmallBasic.Library.Primitive)"Please insert number between 0 and 500 : ");
        num1 = Microsoft.SmallBasic.Library.TextWindow.ReadNumber();
        Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"The number you enter is : " + num1);
        // Both start at 1, so the loop can run from the first divisor.
        divisor = (Microsoft.SmallBasic.Library.Primitive)1d;
        isprime = (Microsoft.SmallBasic.Library.Primitive)1d;
        while (true)
        {
            // For 0 or a negative input the loop never runs and the flag stays 1.
            if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And((divisor <= num1), isprime == (Microsoft.SmallBasic.Library.Primitive)1d)))
            {
                break;
            }
            // num1 / 1 == num1 holds for any number, so the first test decides; it holds only when
            // divisor equals num1, e.g. 7 clears the flag at divisor 7, while 2.5 never does.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(num1 / divisor == (Microsoft.SmallBasic.Library.Primitive)1d, num1 / (Microsoft.SmallBasic.Library.Primitive)1d == num1)))
            {
                isprime = (Microsoft.SmallBasic.Library.Primitive)0d;
                divisor += (Microsoft.SmallBasic.Library.Primitive)1d;
            }
            else
            {
                divisor += (Microsoft.SmallBasic.Library.Primitive)1d;
            }
        }
        // The flag is 0 only when some divisor equalled num1.
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(isprime == (Microsoft.SmallBasic.Library.Primitive)0d))
        {
            Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"The number you enter is Prime Number");
        }
        else
        {
            Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"The number you enter is not prime number");
            Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"Please enter another number");
        }
        Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
    }
}
