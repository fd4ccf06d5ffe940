/*
 * Runs an ICommand and returns the reply text, either blocking or as a Task.
 */
namespace QuariRo.Contracts.Device
{
    using System.Threading.Tasks;

    public interface IExecuter
    {
        string Execute(ICommand command);

        Task<string> ExecuteAsync(ICommand command);
    }
}
