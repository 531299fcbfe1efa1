/*
 * A hosted background service whose work loop only waits in 5-second steps until the host asks it
 * to stop, while start and stop defer to BackgroundService.
 */
using Microsoft.Extensions.Hosting;

namespace RenteVik.Cytoquant.Application.Services
{
    public class DeviceChecker : BackgroundService
    {
        public DeviceChecker()
        {
        }

        public override async Task StartAsync(CancellationToken cancellationToken)
        {
            await base.StartAsync(cancellationToken);
        }

        protected override async Task ExecuteAsync(CancellationToken stoppingToken)
        {
            while (!stoppingToken.IsCancellationRequested)
            {
                // Passing the token cancels the wait at once on stop instead of waiting out the 5
                // seconds.
                await Task.Delay(5000, stoppingToken);
            }
        }

        public override async Task StopAsync(CancellationToken cancellationToken)
        {
            await base.StopAsync(cancellationToken);
        }
    }
}
