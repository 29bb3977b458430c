namespace TelveDex.Endidad
{
    /// <summary>
    /// One inventory row as the API sends it, named as its JSON fields.
    /// </summary>
    public class Data
    {
        public string O_AREA { get; set; }
        public string O_SECC { get; set; }
        public string O_PISO { get; set; }
        public string O_NIVEL { get; set; }
        public string O_HABI { get; set; }
        public string O_METR { get; set; }
    }
}
