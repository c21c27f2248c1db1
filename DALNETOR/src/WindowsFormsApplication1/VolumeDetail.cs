namespace WindowsFormsApplication1
{
    /// <summary>
    /// One volume of a disk as request 28 describes it; every value is the reply's text (sizes such
    /// as "100.00GB"). TotalSizeMB is the new size in MB typed on the target preview, null until it
    /// is saved there.
    /// </summary>
    public class VolumeDetail
    {
        public string Letter { get; set; }
        public string Label { get; set; }
        public string IsUsb { get; set; }
        public string IsActive { get; set; }
        public string Name { get; set; }
        public string TotalSize { get; set; }
        public string IsSystem { get; set; }
        public string FsType { get; set; }
        public string Ptnum { get; set; }
        public string DataSize { get; set; }
        public string TotalSizeMB { get; set; }
    }
}
