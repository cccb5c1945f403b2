// Part of the stand-in for DevExpress (see DevExpress.csproj): one placeholder type for each namespace of the grid and
// layout families that the program only names in a using.
namespace DevExpress.XtraGrid.Design { internal static class XtraGridDesignNamespace { } }
namespace DevExpress.XtraGrid.Menu { internal static class XtraGridMenuNamespace { } }
namespace DevExpress.XtraGrid.Printing { internal static class XtraGridPrintingNamespace { } }
namespace DevExpress.XtraGrid.Registrator { internal static class XtraGridRegistratorNamespace { } }
namespace DevExpress.XtraGrid.Repository { internal static class XtraGridRepositoryNamespace { } }
namespace DevExpress.XtraGrid.RepositoryItems { internal static class XtraGridRepositoryItemsNamespace { } }
namespace DevExpress.XtraGrid.Views.BandedGrid { internal static class XtraGridViewsBandedGridNamespace { } }
namespace DevExpress.XtraGrid.Views.Card { internal static class XtraGridViewsCardNamespace { } }
namespace DevExpress.XtraGrid.Views.Layout { internal static class XtraGridViewsLayoutNamespace { } }
namespace DevExpress.XtraGrid.Views.Layout.Handler { internal static class XtraGridViewsLayoutHandlerNamespace { } }
namespace DevExpress.XtraGrid.Views.Layout.Painter { internal static class XtraGridViewsLayoutPainterNamespace { } }
namespace DevExpress.XtraGrid.Views.Layout.ViewInfo { internal static class XtraGridViewsLayoutViewInfoNamespace { } }
namespace DevExpress.XtraLayout.Customization { internal static class XtraLayoutCustomizationNamespace { } }
