/*
 * Checks two things: the manager instance is one object across parallel reads and has no object
 * service, and a manager over an empty and a registering factory creates a new object per request
 * but gives null for an unregistered type.
 */
namespace VALNEVIK.Huxley.Service.Factory.Tests
{
    using System.Linq;
    using System.Threading.Tasks;
    using VALNEVIK.Huxley.Core.Factories;
    using Xunit;

    public class ServiceFactoryTests
    {
        [Fact]
        public async Task InstanceIsSharedAndGivesNullForUnregisteredType()
        {
            // Reads Instance from eight thread-pool tasks at once, so any second instance shows up
            // as a differing array element.
            var instances = await Task.WhenAll(Enumerable.Range(0, 8).Select(_ => Task.Run(() => InProcServiceFactoryManager.Instance)));
            Assert.All(instances, instance => Assert.Same(instances[0], instance));
            Assert.Null(instances[0].GetService<object>());
        }

        [Fact]
        public void ManagerGivesAnewWhatTheFactoryThatRegistersItCreates()
        {
            var manager = new TestManager();
            // The empty factory returns null, so the first-non-null search reaches the full one,
            // whose creator builds a fresh object on each call.
            Assert.NotSame(manager.GetService<object>(), manager.GetService<object>());
            Assert.Null(manager.GetService<string>());
        }

        private sealed class TestFactory : ServiceFactoryBase
        {
            public TestFactory(bool register)
            {
                if (register)
                {
                    this.ServiceMap.Add(typeof(object), () => new object());
                }
            }
        }

        private sealed class TestManager : ServiceFactoryManager
        {
            public TestManager()
            {
                this.ServiceFactoryMap.Add("empty", new TestFactory(false));
                this.ServiceFactoryMap.Add("full", new TestFactory(true));
            }
        }
    }
}
