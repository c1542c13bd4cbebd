/*
 * Puts reading the current UTC time behind an interface, so each implementation supplies its own
 * clock.
 */
using System;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Signer
{
    public interface IDateHelper
    {
        DateTime GetUtcNow();
    }
}
