/// <summary>
/// ページ番号を表す定数
/// Caution:シーン名と同じにしなければいけない
/// </summary>
public enum PageNumber
{
    /// <summary>
    /// None is value zero, the default of any unset PageNumber field.
    /// </summary>
    None,    // なし
    TitleCg, // タイトルCG
    Select,  // 目次
    P001,    // 001追想話
    P002,    // 002回想話
    P003,    // 003回想話
    Photo,   // アルバム
}
