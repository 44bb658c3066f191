/*
 * Stand-in for the suite's user registration, another program that writes the UserInfo rows: it
 * registers this machine's user in the local database of the current directory, in place of any
 * earlier registration of this machine.
 * Usage: mono RegisterUser.exe <e-mail> <mail server> <password>
 */
using System.Linq;
using DMCommon4SqlLite;
using DocumentManagerCommon;

static class RegisterUser
{
    static void Main(string[] args)
    {
        using (DMBaseEntities4SqlLite db = new DMBaseEntities4SqlLite())
        {
            string macAddress = Utilities.GetMacAddress();
            db.UserInfo.RemoveRange(db.UserInfo.Where(c => c.MachineCode == macAddress));
            db.UserInfo.Add(new UserInfo() { MachineCode = macAddress, EMail = args[0], MailServer = args[1], EmailPassword = args[2] });
            db.SaveChanges();
        }
    }
}
