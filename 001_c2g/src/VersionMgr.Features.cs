using System.Reflection;

public partial class VersionMgr
{
    private static readonly ThirdPlatformAccessType[] regions = { ThirdPlatformAccessType.zh_CN_REGION, ThirdPlatformAccessType.jp_JP_REGION,
        ThirdPlatformAccessType.ko_KR_REGION, ThirdPlatformAccessType.en_EN_REGION, ThirdPlatformAccessType.zh_TW_REGION, ThirdPlatformAccessType.ru_RU_REGION };

    /// <summary>
    /// Sets each feature switch from the RefVersionFeatures row of its name, in the column of the
    /// region of this build's channel (CN when the region has no column). A switch with no row
    /// keeps its value.
    /// </summary>
    public void SetAllValue()
    {
        ENUM_LANGUAGE lang = ENUM_LANGUAGE.CN;
        for (int i = 0; i < regions.Length; i++)
        {
            if (Singleton<ThirdPlatformMgr>.Instance.IsCurrentRegion(regions[i]))
            {
                lang = (ENUM_LANGUAGE)i;
            }
        }
        foreach (FieldInfo field in typeof(VersionMgr).GetFields())
        {
            if (field.FieldType == typeof(bool))
            {
                bool value = (bool)field.GetValue(this);
                RefVersionFeatures.GetValueByKey(field.Name, lang, ref value);
                field.SetValue(this, value);
            }
        }
    }
}
