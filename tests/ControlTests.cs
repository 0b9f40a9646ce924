/*
 * Checks, by reading WRReplay.dll's metadata rather than loading WPF, that each named control
 * derives from UserControl and declares a field for every element its host looks up. Each expected
 * element is written as "fieldName TypeName".
 */
namespace WRReplay.Tests
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Reflection.Metadata;
    using System.Reflection.PortableExecutable;
    using Xunit;

    /// <summary>
    /// Reads the built WRReplay.dll as metadata, since WPF does not load here.
    /// </summary>
    public class ControlTests
    {
        /// <summary>
        /// Each control is a UserControl whose compiled XAML holds the named elements its host uses.
        /// </summary>
        [Theory]
        [InlineData("WRReplay", "MainGrid Grid")]
        [InlineData("UserControlCanvas", "MyCanvasControl Canvas")]
        [InlineData("UsCtrlScroledCanvas", "ScrollViewerX ScrollViewer", "CanvasX Canvas")]
        public void ControlHandsItsHostTheNamedElements(string control, params string[] elements)
        {
            using var pe = new PEReader(File.OpenRead(Path.Combine(AppContext.BaseDirectory, "WRReplay.dll")));
            var reader = pe.GetMetadataReader();
            // Casts to a type reference, so it only resolves types defined in other assemblies,
            // such as WPF's UserControl, Grid and Canvas.
            string Name(EntityHandle handle) => reader.GetString(reader.GetTypeReference((TypeReferenceHandle)handle).Name);
            // Matches on the simple name only. Zero or several matches make Single throw.
            var type = reader.TypeDefinitions.Select(reader.GetTypeDefinition).Single(t => reader.GetString(t.Name) == control);
            Assert.Equal("UserControl", Name(type.BaseType));
            // The set of field descriptions must contain every expected element. Extra fields are
            // allowed.
            Assert.Subset(type.GetFields().Select(reader.GetFieldDefinition).Select(f =>
            {
                var signature = reader.GetBlobReader(f.Signature);
                // Skips the field calling-convention header so the next byte is the field's type
                // code.
                signature.ReadSignatureHeader();
                // A field MainGrid of type Grid yields "MainGrid Grid". Fields of primitive or
                // generic types yield null and never match an element.
                return signature.ReadSignatureTypeCode() == SignatureTypeCode.TypeHandle
                    ? reader.GetString(f.Name) + " " + Name(signature.ReadTypeHandle()) : null;
            }).ToHashSet(), elements.ToHashSet());
        }
    }
}
