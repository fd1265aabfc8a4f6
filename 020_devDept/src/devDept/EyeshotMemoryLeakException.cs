using System;

namespace devDept {
    /// <summary>Exception thrown when the library detects a memory leak.</summary>
    [Serializable]
    public class EyeshotMemoryLeakException : EyeshotException {
        /// <summary>Initializes a new instance of the EyeshotMemoryLeakException class with a specified error message and a reference to the inner exception that is the cause of this exception.</summary>
        /// <param name="message">The message that describes the error.</param>
        /// <param name="innerException">The exception that is the cause of the current exception. If the innerException parameter is not a null reference, the current exception is raised in a catch block that handles the inner exception.</param>
        public EyeshotMemoryLeakException(string message, Exception innerException) : base(message, innerException) {

        }

        /// <summary>Initializes a new instance of the EyeshotMemoryLeakException class with a specified error message.</summary>
        /// <param name="message">The message that describes the error.</param>
        public EyeshotMemoryLeakException(string message) : base(message) {

        }

        /// <summary>Initializes a new instance of the EyeshotMemoryLeakException class.</summary>
        public EyeshotMemoryLeakException() {
            
        }
    }
}
