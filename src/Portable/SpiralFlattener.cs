/*
 * Picks parameter values between 0 and 1 along a spiral whose radius changes linearly with angle
 * in radians, so that the chords between consecutive values stay within an area error. Work is
 * kept as SpiralTodo intervals on a stack. For each interval, the sector area under the spiral is
 * compared with the triangle from the center to its two end points, and intervals whose difference
 * exceeds error are halved. Accepted intervals contribute their start value, and 1 is appended
 * last.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Portable
{
    /// <summary>
    /// Flattens a spiral into a list
    /// of T-values (0..1) based on a given error
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class SpiralFlattener
    {
        private SpiralFlattener() { }

        public static List<Double> Spiral(Double startAngle, Double startRadius, Double endAngle, Double endRadius, Double error)
        {
            // A NaN, zero or negative error falls back to 1.
            if (Double.IsNaN(error) || error <= 0)
            {
                error = 1;
            }

            List<Double> output = new List<Double>();
            Stack<SpiralTodo> todo = new Stack<SpiralTodo>();

            // The radius is modeled as a + b·angle, which matches the start and end radii exactly.
            var b = (endRadius - startRadius) / (endAngle - startAngle); // slope
            var a = startRadius - b * startAngle; // y-intercept

            var b2 = b * b;
            var a2 = a * a;
            var ab = a * b;

            todo.Push(new SpiralTodo()
            {
                p0 = 0,
                p1 = 1
            });

            while (todo.Count != 0)
            {
                SpiralTodo s = todo.Pop();

                var start_radius = startRadius + s.p0 * (endRadius - startRadius);
                var start_angle = startAngle + s.p0 * (endAngle - startAngle);

                var start_angle2 = start_angle * start_angle;
                var start_angle3 = start_angle2 * start_angle;

                var end_radius = startRadius + s.p1 * (endRadius - startRadius);
                var end_angle = startAngle + s.p1 * (endAngle - startAngle);

                var end_angle2 = end_angle * end_angle;
                var end_angle3 = end_angle2 * end_angle;

                double area_radialsector;
                if (b == 0)
                {
                    area_radialsector = a2 * (end_angle - start_angle) / 2 + ab * (end_angle2 - start_angle2) / 2 + b2 * (end_angle3 - start_angle3) / 6;
                }
                else
                {
                    // Sector area is the integral of r²/2 over the angle, here (a + b·θ)³/(6b)
                    // taken between the ends; b = 0 needs the expanded form, which then reduces to
                    // a²·Δθ/2.
                    area_radialsector = (Math.Pow(a + b * end_angle, 3) - Math.Pow(a + b * start_angle, 3)) / (6.0 * b);
                }

                // Example: constant radius 1 from 0 to π/2 gives a sector of π/4 ≈ 0.785 and a
                // triangle of 0.5, a difference of about 0.285, so error 1 keeps the single
                // interval and error 0.1 splits it.
                double area_triangle = 0.5 * start_radius * end_radius * Math.Sin(end_angle - start_angle);

                double diff = area_radialsector - area_triangle;
                if (diff > error)
                {
                    double mid = 0.5 * (s.p0 + s.p1);
                    // The right half is pushed first so the left half is popped first, which keeps
                    // the output in ascending order.
                    todo.Push(new SpiralTodo()
                    {
                        p0 = mid,
                        p1 = s.p1
                    });
                    todo.Push(new SpiralTodo()
                    {
                        p0 = s.p0,
                        p1 = mid
                    });
                }
                else
                {
                    // Only the start of an accepted interval is recorded; its end is the next
                    // interval's start or the final 1.
                    output.Add(s.p0);
                }
            }

            output.Add(1);

            return output;
        }
    }
}
