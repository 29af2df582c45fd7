/*
 * Serializable enum listing common shader property names, plus an Other entry.
 */
namespace DCM
{
    [System.Serializable]
    public enum CommonShaderProperties
    {
        _MainTex,
        _BumpMap,
        _Cube,
        _DecalTex,
        _Detail,
        _ParallaxMap,
        Other
    }
}
