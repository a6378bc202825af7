using System;
using System.Linq;
using System.Threading.Tasks;
using System.Text.Json;
using System.IO;

using Microsoft.Extensions.Logging;

using GARRIRIA.Models.Json;
using GARRIRIA.Models.Json.Base;
using GARRIRIA.Models.Json.Simplyfied;
using GARRIRIA.Models.Files;
using GARRIRIA.Services.Factory;

namespace GARRIRIA.Models.Factory
{
    /// <summary>
    /// Represents a collection of <see cref="ProductModel"/> objects with population capabilities from product files.
    /// </summary>
    /// <remarks>
    /// This class extends <see cref="System.Collections.ObjectModel.ObservableCollection{T}"/> and provides functionality to populate the collection
    /// from <c>.brivevik</c> product files. Each file is parsed according to the appropriate device library for its version.
    /// Product metadata (name, article number, solenoid/analog IO counts) is extracted and overlaid with parameter values
    /// from the main configuration block. The collection can be re-populated as needed.
    /// Parsing errors and file-specific issues are logged via the provided <see cref="IFactoryService"/> interface.
    /// </remarks>
    /// <example>
    /// // Example usage:
    /// var productsCollection = new ProductsCollection();
    /// await productsCollection.Populate(factoryService, "C:\\Products");
    /// </example>
    public class ProductsCollection : System.Collections.ObjectModel.ObservableCollection<ProductModel>
    {
        /// <summary>
        /// Populates the collection with <see cref="ProductModel"/> instances by parsing product files from the specified directory.
        /// </summary>
        /// <remarks>
        /// Each file in the given directory matching the <c>*.brivevik</c> pattern is inspected and parsed if it is a product file.
        /// For valid product files, metadata (such as name, article number, I/O counts) and the device configuration block are extracted and added as <see cref="ProductModel"/> objects to this collection.
        /// Parsing or runtime errors for any specific file are logged via <see cref="IFactoryService.Logger"/>, and processing continues for remaining files.
        /// Errors that prevent the enumeration of the directory are logged as well.
        /// </remarks>
        /// <param name="factoryService">A reference to the <see cref="IFactoryService"/> providing access to the device library and logger. Must not be null.</param>
        /// <param name="path">The filesystem path to the folder containing <c>.brivevik</c> product files.</param>
        public async Task Populate(IFactoryService factoryService, string path)
        {
            try
            {
                // The listing is materialised before the loop, so a directory that cannot be read
                // fails here and is caught by the outer handler, and no product is added.
                string[] files = Directory.EnumerateFiles(path, "*.brivevik").ToArray();

                foreach (string file in files)
                {
                    // Each file gets its own handler, so one corrupt or unreadable package is
                    // logged and the loop moves on to the next file.
                    try
                    {
                        // --- Parse the product files (funcionality needed only by BRIVEVIK manager)
                        // we il need to extract the configuration block and apply it to a generic SimplyfiedFunctionBlock.
                        // Then we can apply the parameters to the device template and overlay the result on the default device template.
                        FilePackageModel package = FilePackageModel.Create(file);

                        // A file is skipped without any log entry when it is not a product
                        // package, has no configuration item, or its version has no template set
                        // in the device library.
                        if
                        (
                            package.Type == FilePackageModel.Types.Product &&
                            package.TryGet(PackageItem.Types.Configuration, out PackageItem? configurationFile) && configurationFile != null &&
                            factoryService.DeviceLibrary.TryGet(configurationFile.Version, out BlockTemplatesCollection? deviceTemplates) && deviceTemplates != null)
                        {
                            // if the deviceTemplate has an Alias for the configuration-block
                            if (deviceTemplates.TryGet(FunctionBlockAliases.Configuration, out BlockTemplateModel? blockTemplate) &&
                                Resources.Exists(blockTemplate.Filename))
                            {
                                // --- Parse the configuration block of the device template.
                                // we use the version of the configuration block in device template with alias "configuration-block"
                                // it seems weird but we neede the read the alias of the configuration to guarantee the "right" device templeate 
                                using (Stream stream = Resources.Reader(blockTemplate.Filename))
                                {
                                    using (StreamReader reader = new StreamReader(stream))
                                    {
                                        string content = reader.ReadToEnd();
                                        try
                                        {
                                            // The template block is parsed first and supplies the
                                            // full parameter list with its defaults. The package
                                            // only overrides values on top of it.
                                            JsonConfigurationBlockModel? configurationBlock = JsonSerializer.Deserialize(content, SerializationContext.Default.JsonConfigurationBlockModel);
                                            
                                            if (configurationBlock != null)
                                            {
                                                ParametersCollection configurationParameters = new ParametersCollection();
                                                // The template's channel, id and alias are attached
                                                // here, so the parameters keep the template's
                                                // identity rather than the package's.
                                                configurationParameters.Add
                                                (
                                                    configurationBlock.Parameters,
                                                    device: null, channelId: blockTemplate.ChannelId, functionBlockId: blockTemplate.Id, functionBlockAlias: blockTemplate.Alias
                                                );

                                                // --- Parse the configuration module from ZIP and apply to the parameters
                                                using (MemoryStream uncompressed = await package.Deflate(configurationFile))
                                                {
                                                    // The package's own values are read from the
                                                    // unpacked configuration item. A null result leaves
                                                    // the template defaults in place.
                                                    Json.Simplyfied.JsonBlockModel? jsmConfigurationBlock = JsonSerializer.Deserialize(uncompressed, SerializationContext.Default.JsonBlockSimplyfiedModel);
                                                    uncompressed.Close();

                                                    if (jsmConfigurationBlock != null)
                                                    {
                                                        // update the configuration parameters with the values from the module
                                                        configurationParameters.UpdateFrom(jsmConfigurationBlock.Parameters);
                                                    }
                                                }

                                                // A product is added whenever the template block
                                                // parses, even if none of the four aliases below is
                                                // found. Missing aliases keep the model's defaults.
                                                ProductModel product = new()
                                                {
                                                    PathFilename = file
                                                };

                                                // The casts to string throw if a parameter holds
                                                // another type. The inner handler catches that, logs
                                                // it as a parsing error, and skips the whole
                                                // product.
                                                if (configurationParameters.TryGet(Aliases.DeviceType, out ParameterModel? fmParam)) product.Name = (string)fmParam.Value;
                                                if (configurationParameters.TryGet(Aliases.ArticleNumber, out fmParam)) product.ArticleNumber = (string)fmParam.Value;
                                                if (configurationParameters.TryGet(Aliases.SolenoidCount, out fmParam)) product.SolenoidCount = fmParam.Value.ToUint();
                                                if (configurationParameters.TryGet(Aliases.AnalogInputCount, out fmParam)) product.AnalogInputsCount = fmParam.Value.ToUint();

                                                Add(product);
                                            }
                                        }
                                        catch (Exception e)
                                        {
                                            // Only the message is logged, so the stack trace is
                                            // lost. The file path is included to identify the
                                            // failing package.
                                            factoryService.Logger.LogError($"Parsing Error in product {file}: {e.Message}");
                                        }
                                    }
                                }
                            }
                        }

                    }
                    catch (Exception e)
                    {
                        factoryService.Logger.LogError(e.Message);
                    }
                }
            }
            catch (Exception e)
            {
                // This is reached only when the directory itself cannot be enumerated, for example
                // when the path does not exist or is null.
                factoryService.Logger.LogError($"Error populating products: {e.Message}");
            }
        }
    }
}
