/*
 * Wraps a StockEntity and adds values that have no column of their own. Extra settings live in the
 * entity's Data string: each read deserializes it into a fresh StockAdditionalData, and each write
 * serializes the whole object back. StockTypeResolved returns a locally set override if there is
 * one, otherwise the entity's stored type number cast to the enum.
 */
using System;

using ElviZa.Config;
using ElviZa.DAL.EntityClasses;

using Utils.DataManipulation;

namespace ElviZa.BLL.Wrapper {
  public class StockWrapper : EntityWrapperBase {
    /// <summary>
    /// Same object as the one given to the base, kept with its concrete type.
    /// </summary>
    public StockEntity ResolvedEntity { get; }

    public StockWrapper(StockEntity x_Entity) : base(x_Entity) {
      ResolvedEntity = x_Entity;
    }

    #region Inner Classes

    /// <summary>
    /// Shape of the serialized Data string; fields added here are carried through the
    /// read-modify-write below.
    /// </summary>
    public class StockAdditionalData : SerializeableObject {
      string _StockLocationGeneratorSettingsBaseValue;

      public string StockLocationGeneratorSettingsBaseValue {
        get => _StockLocationGeneratorSettingsBaseValue;
        set => _StockLocationGeneratorSettingsBaseValue = value;
      }
    }

    #endregion

    /// <summary>
    /// A null override means StockTypeResolved falls back to the entity's own value.
    /// </summary>
    StockType? _StockType = null;

    #region Methods

    /// <summary>
    /// Reads the entity's additional-data string (Data) as the given type; blank data gives a new instance.
    /// </summary>
    private object GetAdditionalDataOutOfString(Type x_Type) {
      return Serializer.Deserialize(this.ResolvedEntity.Data, x_Type) ?? Activator.CreateInstance(x_Type);
    }
    private void SetAdditionalDataOutOfObject(object x_AdditionalData) {
      // Replaces the whole Data string, so the object passed in must carry every field that should
      // be kept.
      this.ResolvedEntity.Data = Serializer.Serialize(x_AdditionalData);
    }

    private StockAdditionalData GetAdditionalData() {
      return (StockAdditionalData)this.GetAdditionalDataOutOfString(typeof(StockAdditionalData));
    }
    private void SetAdditionalData(StockAdditionalData x_AdditionalData) {
      this.SetAdditionalDataOutOfObject(x_AdditionalData);
    }

    #endregion

    #region Properties

    public StockType StockTypeResolved {
      // The entity stores the type's number.
      get { return _StockType.HasValue ? (StockType)_StockType : (StockType)this.ResolvedEntity.StockType; }
      // Only stores the override in this wrapper; the entity's StockType is left unchanged, so
      // saving the entity does not persist it.
      set { _StockType = value; }
    }

    public string StockLocationGeneratorSettingsBaseValue {
      get {
        // Each get deserializes Data anew, so changing the returned object does not alter Data.
        StockAdditionalData additionalData = this.GetAdditionalData();
        return additionalData.StockLocationGeneratorSettingsBaseValue;
      }
      // Read-modify-write: deserialize, change this one field, then serialize, so other fields
      // already in Data survive.
      set {
        StockAdditionalData additionalData = this.GetAdditionalData();
        additionalData.StockLocationGeneratorSettingsBaseValue = value;
        this.SetAdditionalData(additionalData);
      }
    }

    #endregion
  }
}
