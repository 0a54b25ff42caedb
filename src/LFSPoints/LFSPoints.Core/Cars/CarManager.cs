using System.Collections.Generic;
using System.Xml.Linq;

namespace LFSPoints.Cars
{
    /// <summary>
    /// Keeps the cars read from the cars file.
    /// </summary>
    public static class CarManager
    {
        private static Dictionary<string, Car> cars = new Dictionary<string, Car>();

        public static void Load(string fileName)
        {
            cars.Clear();
            foreach (XElement element in XElement.Load(fileName).Elements("Car"))
            {
                Car car = new Car((string)element.Attribute("ShortName"), (string)element.Attribute("Class"), (string)element.Attribute("Name"));
                cars.Add(car.ShortName, car);
            }
        }

        /// <summary>
        /// Gets a car by its short name; a car that is not known takes its short name as its name.
        /// </summary>
        public static Car GetCar(string shortName)
        {
            Car car;
            if (!cars.TryGetValue(shortName, out car))
                car = new Car(shortName, string.Empty, shortName);
            return car;
        }
    }
}
