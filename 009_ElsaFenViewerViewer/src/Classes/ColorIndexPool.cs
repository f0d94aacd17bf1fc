/*
 * Get hands out numbers 64 apart: 0, 64, …, 512. Once past 512 it restarts at the running wrap
 * count, giving 1, 65, …, 449, then 2, 66, …. Reset returns to 0.
 */
namespace ElsaFen.Viewer.Viewer.Classes
{
    public class ColorIndexPool
    {
        private int elementCount;
        private int overflowCount;
        private readonly int max = 512;
        public void Reset()
        {
            elementCount = 0;
            overflowCount = 0;
        }

        public int Get()
        {
            if (elementCount > max)
            {
                elementCount = 0;
                overflowCount++;
                elementCount += overflowCount;
            }
            int result = elementCount;
            elementCount += 64;
            return result;
        }
    }
}
