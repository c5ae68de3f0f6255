/*
 * Holds Observer objects for subclasses; Notify calls Update on each one registered when it
 * starts.
 */
using System.Collections.Generic;

namespace SYLERO.CarManager.Model
{
    /// <summary>
    /// 观察者模式主体
    /// </summary>
    public abstract class Subject
    {
        private readonly List<Observer> _observers = new List<Observer>();

        /// <summary>
        /// 添加观察者
        /// </summary>
        public void Attach(Observer observer)
        {
            _observers.Add(observer);
        }

        /// <summary>
        /// 移除观察者
        /// </summary>
        public void Detach(Observer observer)
        {
            _observers.Remove(observer);
        }

        /// <summary>
        /// 通知所有观察者
        /// </summary>
        public void Notify()
        {
            // Loops over a copy, so an Update may Attach or Detach without breaking the
            // enumeration; such changes count from the next Notify.
            foreach (var observer in _observers.ToArray())
            {
                observer.Update();
            }
        }
    }
}
