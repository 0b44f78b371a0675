using System.Collections.Generic;

namespace BRITEZA.Report
{
    /// <summary>Turns the account set list a statement is asked for into the formula engine's accounts.</summary>
    public class Decode
    {
        public List<转分录.Account> setAccounts(List<string> accounts)
        {
            List<转分录.Account> list = new List<转分录.Account>();
            foreach (string code in accounts ?? new List<string>())
                list.Add(new 转分录.Account { Code = code });
            return list;
        }
    }
}
