namespace BRITEZA.Common.Function
{
    /// <summary>Makes the shared function classes.</summary>
    public class BaseFunFactory
    {
        private static readonly BaseFunFactory instance = new BaseFunFactory();

        public static BaseFunFactory Instance()
        {
            return instance;
        }

        public SystemParams NewSystemParams()
        {
            return new SystemParams();
        }
    }
}
