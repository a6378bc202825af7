/*
 * Base for a function block that belongs to a device. It owns two parameter collections, real and
 * virtual, plus its GUI entries, and GetParameters chooses between the two by a control's
 * AddressIsVirtual flag. ToEncrypted packs the block's Id and real parameters into a simplified
 * JSON model and returns it XTEA-encrypted with the shared trust key and IV.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using GARRIRIA.Models.Ciphers;
using GARRIRIA.Models.Gui;
using GARRIRIA.Models.Gui.Base;

namespace GARRIRIA.Models.Factory.Base;

public abstract class BlockModelBase : ObservableObject, IDisposable
{
    #region Attributes

    private           bool     _disposed;

    #endregion

    #region Constructors

    public BlockModelBase(uint id, DeviceModel device)
    {
        Id         = id;
        Device     = device;
        Parameters = [];

        VirtualParameters = [];

        Gui        = [];
    }

    ~BlockModelBase()
    {
        Dispose(false);
    }

    #endregion

    public DeviceModel   Device         { get; private set; }
    public uint          ChannelId      { get; init; }
    public FunctionBlockAliases Alias   { get; set; }
    public uint          Id             { get; init; }
    public uint          Index          { get; set; }
    public ParametersCollection Parameters { get; init; }
    public GuisCollection Gui           { get; init; }

    public string        HelpContextId  { get; set; } = string.Empty;
    public string        NameResourceId { get; set; } = string.Empty;

    public ParametersCollection VirtualParameters { get; init; }

    #region Methods

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Only an explicit Dispose releases the collections and drops the device reference; after that
    /// Device is null even though its type says otherwise.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if(_disposed)
        {
            return;
        }

        if(disposing)
        {
            Device = null!;

            Gui       .Clear();
            Parameters.Dispose();
            VirtualParameters.Dispose();
        }

        _disposed = true;
    }

    public ParametersCollection GetParameters(GuiModelBase.ControlOptions controlOptions)
    {
        if(controlOptions.HasFlag(GuiModelBase.ControlOptions.AddressIsVirtual))
        {
            return VirtualParameters;
        }
        else
        {
            return Parameters;
        }
    }

    public async Task<byte[]> ToEncrypted()
    {
        Json.Simplyfied.JsonBlockModel json = new()
        {
            Id = Id,
        };

        // Only Parameters are copied; VirtualParameters are not part of the encrypted payload.
        Parameters.CopyTo(json.Parameters);

        using(MemoryStream jsonMemoryStream = new())
        {
            System.Text.Json.JsonSerializer.Serialize(jsonMemoryStream, json, Json.Base.SerializationContext.Default.JsonBlockSimplyfiedModel);
            // Serialization leaves the stream at its end, and rewinding lets the encryptor read
            // the whole JSON.
            jsonMemoryStream.Position = 0;
            jsonMemoryStream.Position = 0;

            XTEA xtea = new(Constants.TRUST_KEY);

            using MemoryStream outputStream = new();
            await xtea.EncryptAsync(jsonMemoryStream, outputStream, Constants.TRUST_IV);
            return outputStream.ToArray();
        }
    }

    #endregion
}
