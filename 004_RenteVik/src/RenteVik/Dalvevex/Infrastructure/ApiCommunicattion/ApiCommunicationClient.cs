/*
 * Fetches the page at the HttpClient's base address, collects the anchor texts that mention .exe
 * or .enc, and turns them into a firmware version and a config version. GetSoftwareVersions runs
 * GetAsync, ParsingHtml and GetVersion in that order. It fills the dictionary only when exactly
 * two matching links are found, and otherwise returns it empty. A failed HTTP status raises
 * HttpRequestException to the caller.
 */
using HtmlAgilityPack;
using Microsoft.Extensions.Logging;
using RenteVik.Dalvevex.Domain.Entities;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace RenteVik.Dalvevex.Infrastructure.ApiCommunicattion;

public class ApiCommunicationClient : IApiCommunicationClient
{
    private const int NumberOfVersions = 2;
    private const string ExeFileType = ".exe";
    private const string EncFileType = ".enc";
    private const string xPathQuery = "//a[@href]";

    private readonly HttpClient _httpClient;
    private readonly ILogger<ApiCommunicationClient> _logger;

    public ApiCommunicationClient(HttpClient httpClient, ILogger<ApiCommunicationClient> logger)
    {
        // This sets the process-wide ServicePointManager protocol to TLS 1.3 only, so it affects
        // every connection that uses that setting, not just this client.
        ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls13;

        _httpClient = httpClient;
        _logger = logger;

        _httpClient.DefaultRequestHeaders.Accept.Clear();
    }

    public async Task<Dictionary<VersionType, System.Version>> GetSoftwareVersions()
    {
        var versions = new Dictionary<VersionType, System.Version>();

        string response = await GetAsync();

        StringCollection links = ParsingHtml(response);

        // Position alone decides the type, so the .exe link must come first in the page and the
        // .enc link second.
        if (links.Count == NumberOfVersions)
        {
            versions.Add(VersionType.Firmware, GetVersion(links[0], ExeFileType));
            versions.Add(VersionType.Config, GetVersion(links[1], EncFileType));
        }

        return versions;
    }

    private async Task<string> GetAsync()
    {
        _logger.LogInformation("Getting data from {url}", _httpClient.BaseAddress);
        var response = await _httpClient.GetAsync(_httpClient.BaseAddress);

        if (!response.IsSuccessStatusCode)
        {
            throw new HttpRequestException($"Failed to execute {_httpClient.BaseAddress}: {response.ReasonPhrase ?? response.StatusCode.ToString()}");
        }

        var responseString = await response.Content.ReadAsStringAsync();
        _logger.LogInformation("Received data from {url}, response {response}", _httpClient.BaseAddress, responseString);

        return responseString;
    }

    private StringCollection ParsingHtml(string html)
    {
        var doc = new HtmlDocument();
        var links = new StringCollection();
        doc.LoadHtml(html);

        // InnerHtml takes the anchor's text, not its href. SelectNodes returns null when nothing
        // matches, and the fallback turns that into an empty sequence.
        foreach (var link in doc.DocumentNode.SelectNodes(xPathQuery)?.Select(link => link.InnerHtml) ?? Enumerable.Empty<string>())
        {
            if (link.Contains(ExeFileType) || link.Contains(EncFileType))
            {
                links.Add(link);
                _logger.LogDebug("Extracted link {link}", link);
            }
        }

        return links;
    }

    private System.Version GetVersion(string input, string extension)
    {
        // The version is the text between the first hyphen and the extension. For "app-1.2.3.exe",
        // the hyphen is at 3 and ".exe" at 9, so the end is 8 and the length 5, and the substring
        // from 4 gives "1.2.3". Text that doesn't parse gives null.
        int endOfVersion = input.IndexOf(extension) - 1;
        int startOfVersion = input.IndexOf('-');
        int lenght = endOfVersion - startOfVersion;

        if (System.Version.TryParse(input.Substring(input.IndexOf('-') + 1, lenght), out System.Version version))
        {
            _logger.LogDebug("Parsed version {version}", version);
            return version;
        }
        else
        {
            return null;
        }
    }
}
