/*
 * Sorts the rows of a two-column string table in ascending order of the integer in column 0,
 * moving both columns together so each name stays with its score.
 */
namespace TwinsNS
{
    public class QuickSortAlgorithm
    {
        // Performs QuickSort on array
        public static void QuickSort(string[,] arr, int first, int last)
        {
            // The pivot is the middle row's score, so for first 0 and last 10 it comes from row 5.
            // Every column-0 value must parse as an int.
            int pivot = int.Parse(arr[((last - first) / 2) + first, 0]);
            string tempString;
            int i = first, j = last;

            // Afterwards rows first to j hold scores no larger than the pivot and rows i to last
            // hold no smaller ones, and the recursive calls sort each range.
            while (i <= j)
            {
                // Skip smaller
                while (int.Parse(arr[i, 0]) < pivot && i <= last)
                {
                    i++;
                }
                // Skip bigger
                while (int.Parse(arr[j, 0]) > pivot && j >= first)
                {
                    j--;
                }
                // Swap
                if (i <= j)
                {
                    tempString = arr[i, 0];
                    string tmp = arr[i,1];
                    arr[i, 0] = arr[j, 0];
                    arr[i, 1] = arr[j, 1];

                    arr[j, 0] = tempString;
                    arr[j, 1] = tmp;

                    i++; j--;
                }
            }
            // Sorting small elements
            if (j > first)
            {
                QuickSort(arr, first, j);
            }
            // Sorting large elements
            if (i < last)
            {
                QuickSort(arr, i, last);
            }
        }
    }
}
