/*
 * Holds a car's short name, class and full name as three public fields, all set together by the
 * constructor.
 */
namespace LFSPoints.Cars
{
    public struct Car
    {
        public string ShortName;
        public string Class;
        public string Name;

        public Car(string shortName, string carClass, string name)
        {
            ShortName = shortName;
            Class = carClass;
            Name = name;
        }
    }
}
