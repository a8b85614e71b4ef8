/*
 * Holds a snapshot of a type's name, family, UID, width and depth, copied from a
 * CommonTypeInfoBase, a SerializedType or raw values. The IsEqaulTo overloads then match a stored
 * snapshot against either source by identity alone.
 */
using LordeRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;

namespace LordeRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;

public class OriginalTypeInfoNotFoundInCurrentProject
{
    public string TypeName { get; set; } // Имя
    /// <summary>
    /// Has no setter, so it keeps the value a constructor gave it.
    /// </summary>
    public string TypeFamilyName { get; } // Семейство
    public string TypeUID { get; set; } // UID
    public double Width { get; set; } // Ширина
    public double Depth { get; set; } // Глубина


    public OriginalTypeInfoNotFoundInCurrentProject(
        CommonTypeInfoBase commonTypeInfo
    ) {
        TypeName = commonTypeInfo.TypeName; // Имя
        TypeFamilyName = commonTypeInfo.TypeFamilyName; // Семейство
        TypeUID = commonTypeInfo.TypeUID; // UID
        Width = commonTypeInfo.Width; // Ширина
        Depth = commonTypeInfo.Depth; // Глубина
    }

    public OriginalTypeInfoNotFoundInCurrentProject(
        SerializedType commonTypeInfo
    ) {
        TypeName = commonTypeInfo.TypeName; // Имя
        TypeFamilyName = commonTypeInfo.TypeFamilyName; // Семейство
        TypeUID = commonTypeInfo.TypeUID; // UID
        Width = commonTypeInfo.Width; // Ширина
        Depth = commonTypeInfo.Depth; // Глубина
    }

    /// <summary>
    /// The family name comes before the type name here, the reverse of the property order.
    /// </summary>
    public OriginalTypeInfoNotFoundInCurrentProject(
        string typeFamilyName,
        string typeName,
        string typeUid,
        double width,
        double depth
    ) {
        TypeFamilyName = typeFamilyName; // Семейство
        TypeName = typeName; // Имя
        TypeUID = typeUid; // UID
        Width = width; // Ширина
        Depth = depth; // Глубина
    }

    /// <summary>
    /// Compares only name, family and UID with case-sensitive ==; width and depth are ignored, so a
    /// resized type with the same identity still matches. A null argument gives false.
    /// </summary>
    public bool IsEqaulTo(
        CommonTypeInfoBase commonTypeInfo
    ) => (
        commonTypeInfo != null &&
        commonTypeInfo.TypeName == TypeName &&
        commonTypeInfo.TypeFamilyName == TypeFamilyName &&
        commonTypeInfo.TypeUID == TypeUID
    );

    /// <summary>
    /// Same identity-only rule for the serialized form.
    /// </summary>
    public bool IsEqaulTo(
        SerializedType commonTypeInfo
    ) => (
        commonTypeInfo != null &&
        commonTypeInfo.TypeName == TypeName &&
        commonTypeInfo.TypeFamilyName == TypeFamilyName &&
        commonTypeInfo.TypeUID == TypeUID
    );
}
