/*
 * Gives out one shared factory through Instance, whose New methods each build a fresh helper
 * object on every call; nothing is cached.
 */
namespace BRITEZA.Common.Function
{
    /// <summary>Makes the shared function classes.</summary>
    public class BaseFunFactory
    {
        /// <summary>
        /// Created once when the class is first used, so every Instance call returns this same
        /// object.
        /// </summary>
        private static readonly BaseFunFactory instance = new BaseFunFactory();

        public static BaseFunFactory Instance()
        {
            return instance;
        }

        public SystemParams NewSystemParams()
        {
            return new SystemParams();
        }

        public ZD_code NewZd_code()
        {
            return new ZD_code();
        }

        /// <summary>
        /// Same result as NewZd_code; both spellings return a new ZD_code.
        /// </summary>
        public ZD_code NewZD_code()
        {
            return new ZD_code();
        }

        public ZD_account NewZD_account()
        {
            return new ZD_account();
        }

        public ZD_catalogue NewZD_catalogue()
        {
            return new ZD_catalogue();
        }
    }
}
