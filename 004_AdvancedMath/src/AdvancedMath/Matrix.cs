/*
 * Holds a mutable list of doubles that starts empty; AddToNumbers shifts every element by the same
 * value in place, and GetSum adds them all, returning 0.0 for an empty list.
 */
using System;
using System.Collections.Generic;

namespace AdvancedMath {
    class Matrix {
        public List<double> Numbers { get; set; }

        public Matrix() {
            Numbers = new List<double>();
        }

        public void AddToNumbers(double Value) {
            try {
                for (int i = 0; i < Numbers.Count; i++) {
                    Numbers[i] = Numbers[i] + Value;
                }
            } catch (Exception) {
                throw;
            }
        }

        public double GetSum() {
            double sum = 0.0;
            foreach (double num in Numbers) {
                sum += num;
            }
            return sum;
        }

    }
}
