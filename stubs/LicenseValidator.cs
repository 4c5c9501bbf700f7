// Stand-in for the licence validator: it refuses every activation.
namespace taldario.LicenseValidator.Interface.Data
{
    public enum Products { PdfCreatorProfessional }
    public interface ILicensedProduct { }
    public record LicensedProduct(Products Product) : ILicensedProduct;
    public record LicenseChecker(ILicensedProduct Product) { public bool ActivateOffline(string activation) => false; }
}
