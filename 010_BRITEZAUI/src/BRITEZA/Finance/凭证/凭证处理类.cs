/*
 * Declares an empty public class that has no members or behavior.
 */
namespace BRITEZA.Finance.凭证
{
    public class 凭证处理类
    {

    }
}
