/*
 * Plain data record for a product: name, article number, a path, and solenoid and analog input
 * counts.
 */
namespace GARRIRIA.Models.Factory
{
    public record ProductModel
    {
        public string Name { get; set; }
        public string ArticleNumber { get; set; }
        public string PathFilename { get; set; }
        public uint SolenoidCount { get; set; }
        public uint AnalogInputsCount { get; set; }
    }
}
