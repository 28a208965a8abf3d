using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using QuasaRio.BraraRia.Finance;
using QuasaRio.BraraRia.Merchant;
using QuasaRio.BraraRia.Payment;
using QuasaRio.BraraRia.WxMerchant;

namespace QuasaRio.BraraRia;

/// <summary>
/// Registers the library with a caller's service collection.
/// </summary>
public static class FenteTecExpand
{
    /// <summary>
    /// Name of the HttpClient every service takes from the factory.
    /// </summary>
    public const string HttpClientName = "FenteTec";

    /// <summary>
    /// Configures the options, the named HttpClient with the provider's base address, and every
    /// service interface with its class.
    /// </summary>
    public static IServiceCollection AddFenteTec(this IServiceCollection services, Action<FenteTecOptions> configure)
    {
        services.Configure(configure);
        services.AddHttpClient(HttpClientName, (provider, client) =>
            client.BaseAddress = new Uri(provider.GetRequiredService<IOptions<FenteTecOptions>>().Value.BaseUrl));
        services.AddTransient<IBraraRia, Payment.BraraRia>();
        services.AddTransient<IFenteTecFinanceService, FenteTecFinanceService>();
        services.AddTransient<IFenteTecMerchant, FenteTecMerchant>();
        services.AddTransient<AliYunMerchant.IAliYunMerchant, AliYunMerchant.AliYunMerchant>();
        services.AddTransient<IWxMerchantService, WxMerchantService>();
        return services;
    }
}
