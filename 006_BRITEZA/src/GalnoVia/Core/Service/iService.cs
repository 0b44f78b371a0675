namespace GalnoVia.Core.Service
{
    /// <summary>A service that loads, refreshes and releases its cached data.</summary>
    public interface iService
    {
        void Init();

        void RefreshCache();

        void UnLoad();
    }
}
