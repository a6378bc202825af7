namespace GARRIRIA.Models.Json.Base
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Collections.Concurrent;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Metadata;
    
    public partial class SerializationContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ParameterModelPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[13];
        
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Boolean>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GARRIRIA.Models.Factory.ParameterModel),
                Converter = null,
                Getter = static obj => ((global::GARRIRIA.Models.Factory.ParameterModel)obj).IsReadOnly,
                Setter = static (obj, value) => ((global::GARRIRIA.Models.Factory.ParameterModel)obj).IsReadOnly = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "IsReadOnly",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::GARRIRIA.Models.Factory.ParameterModel).GetProperty("IsReadOnly", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::System.Boolean), global::System.Type.EmptyTypes, modifiers: null),
            };
        
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Boolean>(options, info0);
        
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GARRIRIA.Models.Factory.DefaultsCollection>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GARRIRIA.Models.Factory.ParameterModel),
                Converter = null,
                Getter = static obj => ((global::GARRIRIA.Models.Factory.ParameterModel)obj).Defaults,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Defaults",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::GARRIRIA.Models.Factory.ParameterModel).GetProperty("Defaults", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::GARRIRIA.Models.Factory.DefaultsCollection), global::System.Type.EmptyTypes, modifiers: null),
            };
        
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::GARRIRIA.Models.Factory.DefaultsCollection>(options, info1);
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;
        
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GARRIRIA.Models.Factory.ParameterActionsController>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GARRIRIA.Models.Factory.ParameterModel),
                Converter = null,
                Getter = static obj => ((global::GARRIRIA.Models.Factory.ParameterModel)obj).Actions,
                Setter = static (obj, value) => ((global::GARRIRIA.Models.Factory.ParameterModel)obj).Actions = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Actions",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::GARRIRIA.Models.Factory.ParameterModel).GetProperty("Actions", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::GARRIRIA.Models.Factory.ParameterActionsController), global::System.Type.EmptyTypes, modifiers: null),
            };
        
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::GARRIRIA.Models.Factory.ParameterActionsController>(options, info2);
        
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Double>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GARRIRIA.Models.Factory.ParameterModel),
                Converter = null,
                Getter = static obj => ((global::GARRIRIA.Models.Factory.ParameterModel)obj).MinimalValue,
                Setter = static (obj, value) => ((global::GARRIRIA.Models.Factory.ParameterModel)obj).MinimalValue = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "MinimalValue",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::GARRIRIA.Models.Factory.ParameterModel).GetProperty("MinimalValue", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::System.Double), global::System.Type.EmptyTypes, modifiers: null),
            };
        
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Double>(options, info3);
        
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Double>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GARRIRIA.Models.Factory.ParameterModel),
                Converter = null,
                Getter = static obj => ((global::GARRIRIA.Models.Factory.ParameterModel)obj).MaximalValue,
                Setter = static (obj, value) => ((global::GARRIRIA.Models.Factory.ParameterModel)obj).MaximalValue = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "MaximalValue",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::GARRIRIA.Models.Factory.ParameterModel).GetProperty("MaximalValue", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::System.Double), global::System.Type.EmptyTypes, modifiers: null),
            };
        
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Double>(options, info4);
        
            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GARRIRIA.Models.Factory.AddressModel>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GARRIRIA.Models.Factory.Base.ValueModelBase),
                Converter = null,
                Getter = static obj => ((global::GARRIRIA.Models.Factory.Base.ValueModelBase)obj).Address,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Address",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::GARRIRIA.Models.Factory.Base.ValueModelBase).GetProperty("Address", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::GARRIRIA.Models.Factory.AddressModel), global::System.Type.EmptyTypes, modifiers: null),
            };
        
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::GARRIRIA.Models.Factory.AddressModel>(options, info5);
            properties[5].IsGetNullable = false;
            properties[5].IsSetNullable = false;
        
            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Boolean>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GARRIRIA.Models.Factory.Base.ValueModelBase),
                Converter = null,
                Getter = static obj => ((global::GARRIRIA.Models.Factory.Base.ValueModelBase)obj).IsAvailable,
                Setter = static (obj, value) => ((global::GARRIRIA.Models.Factory.Base.ValueModelBase)obj).IsAvailable = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "IsAvailable",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::GARRIRIA.Models.Factory.Base.ValueModelBase).GetProperty("IsAvailable", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::System.Boolean), global::System.Type.EmptyTypes, modifiers: null),
            };
        
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Boolean>(options, info6);
        
            var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GARRIRIA.Models.Factory.Base.ValueModelBase.Types>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GARRIRIA.Models.Factory.Base.ValueModelBase),
                Converter = null,
                Getter = static obj => ((global::GARRIRIA.Models.Factory.Base.ValueModelBase)obj).Type,
                Setter = static (obj, value) => ((global::GARRIRIA.Models.Factory.Base.ValueModelBase)obj).Type = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Type",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::GARRIRIA.Models.Factory.Base.ValueModelBase).GetProperty("Type", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::GARRIRIA.Models.Factory.Base.ValueModelBase.Types), global::System.Type.EmptyTypes, modifiers: null),
            };
        
            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::GARRIRIA.Models.Factory.Base.ValueModelBase.Types>(options, info7);
        
            var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GARRIRIA.Models.Factory.Base.ValueModelBase.Sizes>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GARRIRIA.Models.Factory.Base.ValueModelBase),
                Converter = null,
                Getter = static obj => ((global::GARRIRIA.Models.Factory.Base.ValueModelBase)obj).Size,
                Setter = static (obj, value) => ((global::GARRIRIA.Models.Factory.Base.ValueModelBase)obj).Size = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Size",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::GARRIRIA.Models.Factory.Base.ValueModelBase).GetProperty("Size", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::GARRIRIA.Models.Factory.Base.ValueModelBase.Sizes), global::System.Type.EmptyTypes, modifiers: null),
            };
        
            properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::GARRIRIA.Models.Factory.Base.ValueModelBase.Sizes>(options, info8);
        
            var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Int32>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GARRIRIA.Models.Factory.Base.ValueModelBase),
                Converter = null,
                Getter = static obj => ((global::GARRIRIA.Models.Factory.Base.ValueModelBase)obj).Length,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Length",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::GARRIRIA.Models.Factory.Base.ValueModelBase).GetProperty("Length", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::System.Int32), global::System.Type.EmptyTypes, modifiers: null),
            };
        
            properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Int32>(options, info9);
        
            var info10 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Boolean>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GARRIRIA.Models.Factory.Base.ValueModelBase),
                Converter = null,
                Getter = static obj => ((global::GARRIRIA.Models.Factory.Base.ValueModelBase)obj).IsCollection,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "IsCollection",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::GARRIRIA.Models.Factory.Base.ValueModelBase).GetProperty("IsCollection", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::System.Boolean), global::System.Type.EmptyTypes, modifiers: null),
            };
        
            properties[10] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Boolean>(options, info10);
        
            var info11 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Int32>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GARRIRIA.Models.Factory.Base.ValueModelBase),
                Converter = null,
                Getter = static obj => ((global::GARRIRIA.Models.Factory.Base.ValueModelBase)obj).Factor,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Factor",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::GARRIRIA.Models.Factory.Base.ValueModelBase).GetProperty("Factor", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::System.Int32), global::System.Type.EmptyTypes, modifiers: null),
            };
        
            properties[11] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Int32>(options, info11);
        
            var info12 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GARRIRIA.Models.Factory.Value>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GARRIRIA.Models.Factory.Base.ValueModelBase),
                Converter = null,
                Getter = static obj => ((global::GARRIRIA.Models.Factory.Base.ValueModelBase)obj).Value,
                Setter = static (obj, value) => ((global::GARRIRIA.Models.Factory.Base.ValueModelBase)obj).Value = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Value",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::GARRIRIA.Models.Factory.Base.ValueModelBase).GetProperty("Value", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::GARRIRIA.Models.Factory.Value), global::System.Type.EmptyTypes, modifiers: null),
            };
        
            properties[12] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::GARRIRIA.Models.Factory.Value>(options, info12);
        
            return properties;
        }
    }
}
